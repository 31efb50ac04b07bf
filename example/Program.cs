/*
 * Reads the file named by the first argument and prints a summary of what it holds. The file
 * extension chooses how it is read: SDF planes, a rendering response in JSON, or account info in
 * XML. With no argument the path is empty and matches no extension, so the usage line is printed
 * and the program exits with 1. The optional second argument is used only for JSON, as the folder
 * where plane copies are looked up.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using CCManager;
using EXR;
using SDF;

namespace Example
{
    /// <summary>
    /// Reads one .sdf file, rendering response (.json) or account-info document (.xml) and prints
    /// what it holds.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // A missing argument becomes the empty string rather than null, so the EndsWith checks
            // below cannot throw.
            string file = args.Length > 0 ? args[0] : "";
            if (file.EndsWith(".sdf"))
                PrintSdf(file);
            else if (file.EndsWith(".json"))
                PrintResponse(file, args.Length > 1 ? args[1] : "");
            else if (file.EndsWith(".xml"))
                PrintAccounts(file);
            else
            {
                Console.WriteLine("usage: dotnet run --project example -- FILE.sdf|FILE.json [SAVE_DIR]|FILE.xml");
                return 1;
            }
            return 0;
        }

        private static void PrintSdf(string path)
        {
            // The import groups plane entries by plane id and then by plane-type name, which is
            // why the loop below flattens two dictionary levels.
            SDFFile sdf = SDF.Importer.Import(path);
            // The hashes must be built before the loop, because each printed line reads
            // MD5DataHash from its entry.
            sdf.BuildMd5PlaneDataHashes();
            Console.WriteLine("{0}: {1} planes", sdf.Header.Version, sdf.Header.NumPlanes);
            foreach (var entry in sdf.Planes.Values.SelectMany(p => p.Values))
            {
                // This yields width then height, and gives 0, 0 for an id the file lacks.
                uint[] resolution = sdf.GetPlaneResolution((uint)entry.Id);
                SDFPlaneData planeData = SDFPlaneData.Make(sdf, entry);
                // Only the five typed plane-data classes expose a Data array. Any other kind maps
                // to null, and the printed count then falls back to 0.
                Array data = planeData switch
                {
                    SDFPlaneDataFloat p => p.Data,
                    SDFPlaneDataFloat2 p => p.Data,
                    SDFPlaneDataFloat3 p => p.Data,
                    SDFPlaneDataByte3 p => p.Data,
                    SDFPlaneDataInt p => p.Data,
                    _ => null
                };
                Console.WriteLine("plane {0} {1} {2}x{3} md5 {4} decoded {5} values", entry.Id, entry.PlaneType, resolution[0], resolution[1], entry.MD5DataHash, data?.Length ?? 0);
            }
        }

        private static void PrintResponse(string path, string saveDir)
        {
            // With local set, the path is read as a file rather than as JSON text. With save off,
            // no copies are written, and saveDir is only where existing copies are looked for.
            EXRFile exr = EXR.Importer.Import(path, out _, out _, local: true, save: false, saveLocalPath: saveDir);
            Console.WriteLine("job {0} {1}: {2} frames", exr.Header.JobId, exr.Header.Status, exr.Header.NumPlanes);
            // Planes is keyed by frame number and then by plane type. Ordering by key prints
            // frames in ascending order.
            foreach (var frame in exr.Planes.OrderBy(f => f.Key))
            {
                foreach (EXRPlaneEntry plane in frame.Value.Values)
                {
                    // FileData stays null for frames that are not complete. The buffer holds
                    // Channels floats per pixel, row after row, so the first Channels values are
                    // the top-left pixel.
                    string pixel = plane.FileData == null ? "none" : string.Join(", ", plane.FileData.Take((int)plane.Channels));
                    // Each sensor is a point of coordinates, printed as a bracketed tuple.
                    string sensors = string.Join(" ", plane.Sensors.Select(p => "(" + string.Join(", ", p) + ")"));
                    Console.WriteLine("frame {0} {1} {2}x{3} channels {4} first pixel ({5}) sensors {6}", frame.Key, plane.PlaneType, plane.Width, plane.Height, plane.Channels, pixel, sensors);
                }
            }
        }

        private static void PrintAccounts(string path)
        {
            AccountInfo info;
            using (var reader = File.OpenRead(path))
                info = (AccountInfo)new XmlSerializer(typeof(AccountInfo)).Deserialize(reader);
            foreach (UserAccounts account in info.Items)
            {
                Console.WriteLine("account {0} ({1})", account.useraccountid, account.subscriptiontype);
                // An account without a jobs element deserializes with jobs null, so an empty array
                // stands in for it.
                foreach (Jobs job in account.jobs ?? new Jobs[0])
                    Console.WriteLine("  {0} {1}: used {2}, quota {3}, available {4}", job.servicecategory, job.jobtype, job.used, job.quota, job.available);
            }
        }
    }
}
