/*
 * Supplies EXR file contents from a local folder or over HTTP, and can save a downloaded copy
 * there. A local name is jobId_fileKey.exr unless userName is given, in which case userName itself
 * is the file name. Both public fetch methods fall back to DownloadData, which makes up to three
 * attempts with growing delays. The HttpClient and the last resolved server address are static, so
 * all instances share them.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace EXR
{
    public class EXRFileMgr
    {
        public EXRFileMgr()
        {
        }

        /// <summary>
        /// Replaces the shared static client, so later downloads from any instance use the new one;
        /// requests do not ask for the connection to be closed.
        /// </summary>
        private void CreateHttpClient()
        {
            m_httpClient = new HttpClient();

            m_httpClient.DefaultRequestHeaders.ConnectionClose = false;
        }

        /// <summary>
        /// Resolves the URL's host through DNS and returns only the first address, or an empty
        /// string when none come back; a malformed URL or failed lookup throws, which DownloadData
        /// counts as a failed attempt.
        /// </summary>
        private string GetHostAddress(string url)
        {
            Uri uri = new Uri(url);
            IPAddress[] addrList = Dns.GetHostAddresses(uri.Host);
            if (addrList.Length == 0)
            {
                return "";
            }
            return addrList[0].ToString();
        }
        public async Task<byte[]> GetBufferOfExrFile(string remoteUrl, string userPath = "", string fileKey = "", string jobId = "", string userName="")
        {
            byte[] exrBuffer = null;
            string exrFileLcl = "";
            string _userPath = (userPath == string.Empty) ? GetDefaultLAPath() : userPath;

            if (Directory.Exists(_userPath))
            {
                // The local copy is looked for only when the folder exists and a job id or user
                // name is given, e.g. jobId "42" with fileKey "a" looks for 42_a.exr.
                if (jobId != string.Empty || userName!=string.Empty)
                {
                    string resFile = (userName==string.Empty)? string.Format("{0}_{1}.exr", jobId, fileKey) : userName;
                    exrFileLcl = Path.Combine(_userPath, resFile);
                }
            }

            if (!string.IsNullOrEmpty(exrFileLcl) && File.Exists(exrFileLcl))
            {
                using (FileStream fsSource = File.Open(exrFileLcl, FileMode.Open, FileAccess.Read))
                {
                    int fileLength = (int)fsSource.Length;
                    exrBuffer = new byte[fileLength];
                    int count;
                    int sum = 0;
                    // Read may return fewer bytes than asked, so the loop keeps filling from
                    // offset sum until it returns zero.
                    while ((count = fsSource.Read(exrBuffer, sum, fileLength-sum)) > 0)
                        sum += count;
                }
            }
            else
            {
                // A null buffer is passed, so the result stays null when every attempt throws.
                exrBuffer = await DownloadData(remoteUrl, exrBuffer).ConfigureAwait(false);
            }

            return exrBuffer;
        }
        private async Task<byte[]> DownloadData(string remoteUrl, byte[] exrBuffer)
        {
            //Attempt to download with a retry policy
            for (int retry = 1; retry <= MAX_NUM_RETRIES; retry++)
            {
                string serverAddress = "";
                try
                {
                    serverAddress = GetHostAddress(remoteUrl);
                    // The first resolved address is only recorded; a new client is created when a
                    // later address differs from the recorded one.
                    if (serverAddress != m_serverAddress)
                    {
                        if (!string.IsNullOrEmpty(m_serverAddress))
                        {
                            CreateHttpClient();
                        }
                        m_serverAddress = serverAddress;
                    }

                    exrBuffer = await m_httpClient.GetByteArrayAsync(remoteUrl).ConfigureAwait(false);
                    // Only a non-empty body ends the retries; an empty one is retried like an
                    // error.
                    if (exrBuffer.Length != 0)
                        break;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error downloading data for url " + remoteUrl);
                    Console.WriteLine("Error message: " + ex);
                    Console.WriteLine("Server IP: " + serverAddress);
                }

                //Wait a little longer between attempts.  Use exponential back-off
                int waitTime = (int)(Math.Pow(2, retry) * 1000);

                // Attempts 1, 2 and 3 wait 2, 4 and 8 seconds.
                await Task.Delay(waitTime).ConfigureAwait(false);
                Console.WriteLine("Retry download: " + retry);
                                
            }
            // Returns the last body received, possibly empty, or the caller's buffer unchanged
            // when every attempt threw.
            return exrBuffer;
        }

        /// <summary>
        /// Downloads to the folder unless a file for that job or user name already exists there,
        /// and returns the local path, or an empty string when the download failed.
        /// </summary>
        public async Task<string> GetLocalCopyOfExrFile(string remoteUrl, string userPath = "", string fileKey = "", string jobId = "", string userName="")
        {
            string localFile = string.Empty;
            bool existLocally=false;            
            string _userPath = (userPath == string.Empty) ? GetDefaultLAPath() : userPath;

            //In case the folder doesnt exist, create it.
            if (!Directory.Exists(_userPath))
            {
                Directory.CreateDirectory(_userPath);
            }

            //This is the result of a full La Request
            if (jobId != string.Empty || userName!=string.Empty)
            {
                string resFile = (userName==string.Empty)? string.Format("{0}_{1}.exr", jobId, fileKey): userName;
                localFile = Path.Combine(_userPath, resFile);
                //if it is already on the specified folder, no need to download again
                if (File.Exists(localFile))
                {
                    existLocally = true;
                }
            }
            else
            {
                //This is the case with a preview result, we need to give it a name.
                localFile = Path.Combine(_userPath, string.Format("DaylightResult_{0}.exr", fileKey));
            }

            // Preview results never count as existing, so they are downloaded and overwritten each
            // time.
            if (!existLocally)
            {                
                // Starting from an empty array rather than null means the Length check below sees
                // zero, not null, when every attempt throws.
                byte[] exrBuffer = new byte[] { };
                exrBuffer = await DownloadData(remoteUrl, exrBuffer).ConfigureAwait(false);
                // If every download attempt failed, no file is written and no path is returned.
                if (exrBuffer.Length == 0)
                {
                    return string.Empty;
                }
                File.WriteAllBytes(localFile, exrBuffer);
            }

            return localFile;
        }
        public static bool DeleteLocalCopyOfExrFile(string filePath)
        {
            // True only when a file existed before the delete; a missing path returns false, and
            // errors from File.Delete propagate.
            bool deleted=false;

            if (File.Exists(filePath))
            {
                deleted = true;

                File.Delete(filePath);
            }
                        
            return deleted;
        }

        ///Returns LA files location
        public static string GetDefaultLAPath()
        {
            // Builds a folder under the user's Documents and creates it if missing; if creation
            // throws, the temp path is used instead.
            string addin_documents_path = System.IO.Path.Combine(
                            Environment.GetFolderPath(
                               Environment.SpecialFolder.MyDocuments),
                                   @"Autodesk\RevitDaylighting\");
            
            if (!Directory.Exists(addin_documents_path))
            {
                try
                {
                    Directory.CreateDirectory(addin_documents_path);
                }
                catch
                {
                    addin_documents_path = Path.GetTempPath()+@"\";
                }
            }

            return addin_documents_path;
        }

        /// <summary>
        /// Shared by all instances and by both fetch methods; CreateHttpClient swaps it out.
        /// </summary>
        private static HttpClient m_httpClient = new HttpClient();

        private const int MAX_NUM_RETRIES = 3;

        private static string m_serverAddress;
    }
}
