/*
 * Turns a rendering response into an EXRFile. Import reads the JSON text from a string or a file
 * and parses it into nested dictionaries and lists. It reads the header from the first rendering
 * and can first download every frame's EXR files. It then reads each frame's position and result
 * planes concurrently, at most ten frames at a time, and groups them by frame index and plane
 * type. The static fields _saveLocalExr and _saveLocalPath are set by Import and read later by
 * GetLocalSavePath and ReadPlaneEntry, so they act as state shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tinyEXRLib = ImageUtil.tinyEXRLib;
using System.Runtime.Serialization.Json;

namespace EXR
{
	public enum Progress
	{
		COMPLETE_FRAME_STATUS = 0
	};

	public static class Importer
	{
		/// <summary>
		/// These name fields in the response. POSITION_KEY and COLOR_KEY also name the plane type
		/// stored in each EXRPlaneEntry and begin its plane key, e.g. "position3".
		/// </summary>
		private const string JSON_RENDERINGS_KEY = "renderings";
		private const string JSON_JOBINFO_KEY = "JobInfo";
		private const string JSON_ENERGY_KEY = "Energy";
		private const string JSON_ENVIRONMENTS_KEY = "Environments";
		private const string JSON_SENSORS_KEY = "Sensors";
		private const string JSON_VERSION_KEY = "Version";
		private const string JSON_FRAMES_KEY = "frames";
		private const string JSON_IMAGES_KEY = "images";
		private const string JSON_POSITION_KEY = "position";
		private const string JSON_RESULT_KEY = "result";
		private const string JSON_PROGRESS_KEY = "progress";
		private const string JSON_STATUS_KEY = "status";
		private const string JSON_METADATA_KEY = "metadata";
		private const string JSON_CAMERA_KEY = "camera";
		private const string JSON_SENSOR_KEY = "sensor_grid";
		private const string JSON_POINTTL_KEY = "top_left";
		private const string JSON_POINTBL_KEY = "bottom_left";
		private const string JSON_POINTBR_KEY = "bottom_right";
		private const string JSON_FILE_KEY = "file";
		private const string JSON_FILEURL_KEY = "FileUrl";

		private const string POSITION_KEY = "position";
		private const string COLOR_KEY = "result";
		private const string SENSOR_KEY = "sensor";
		/// <summary>
		/// Static, so one Import call's settings stay in effect for every later read until the next
		/// Import overwrites them.
		/// </summary>
		public static bool _saveLocalExr = false;
		public static string _saveLocalPath = "";

		/// <summary>
		/// Sizes the SemaphoreSlim throttlers in both the download loop and the read loop. Each
		/// loop has at most this many frames in flight at once.
		/// </summary>
		const int MAX_CONCURRENT_DOWNLOADS = 10; // Adjust based on server limits

		///<summary>
		/// Imports EXR data from a rendering response
		///</summary>
		public static EXRFile Import(string response, out double durRead, out double durProc, bool local = false, bool save = false, string saveLocalPath = "")
		{
			// These are stored before any reading because GetLocalSavePath and ReadPlaneEntry read
			// the fields rather than taking parameters.
			_saveLocalExr = save;
			_saveLocalPath = saveLocalPath;

			// The out values are assigned up front, so durRead stays 0 when no local save is
			// requested.
			durRead = 0.0;
			durProc = 0.0;

			System.Diagnostics.Stopwatch swDataRead = new System.Diagnostics.Stopwatch();
			System.Diagnostics.Stopwatch swDataProc = new System.Diagnostics.Stopwatch();

			swDataRead.Reset();
			swDataProc.Reset();

			// When local is true, response is a file path whose contents are read. Otherwise
			// response already is the JSON.
			string s = ReadJson(response, local);

			// Parse the JSON as a generic Dictionary object
			Dictionary<string, object> json = ParseJson(s);

			// We know the value of the JSON_RENDERINGS_KEY is a list, so that's why we are
			// casting it to a generic List object.  EXR data is only the first item in the response.
			Dictionary<string, object> rendering = ((List<object>)json[JSON_RENDERINGS_KEY])[0] as Dictionary<string, object>;

			// Import our header information first.
			EXRHeader exrHeader = ReadHeaderFromJson(rendering);
			List<EXRPlaneEntry> unorderedPlanes;
			// This empty dictionary is replaced by the grouped result further down.
			Dictionary<ulong, Dictionary<string, EXRPlaneEntry>> planes = new Dictionary<ulong, Dictionary<string, EXRPlaneEntry>>();

			if (_saveLocalExr)
			{
				swDataRead.Start();
				// Blocks the calling thread until every frame's downloads finish. durRead then
				// holds the elapsed whole milliseconds as a double.
				GetLocalCopyOfExrFilesAsync(rendering, exrHeader.JobId).GetAwaiter().GetResult();
				swDataRead.Stop();
				durRead = swDataRead.ElapsedMilliseconds;

				swDataRead.Reset();
			}

			swDataProc.Start();
			// Keeps the raw JSON text, not the file path, even when local is true.
			exrHeader.Response = s;
			// durProc covers fetching and decoding each plane as well as grouping the entries.
			unorderedPlanes = ReadPlaneEntries(rendering, exrHeader.JobId);

			planes = MakePlaneEntryDictFromList(unorderedPlanes);
			swDataProc.Stop();
			durProc = swDataProc.ElapsedMilliseconds;

			swDataProc.Reset();

			// Create our resulting EXRFile and return.
			return new EXRFile(exrHeader, planes);
		}

		/// <summary>
		/// JobInfo, Energy, result and result.frames are indexed directly, so a missing key throws
		/// KeyNotFoundException. Absent job fields fall back to "", "Unknown" or -1.
		/// </summary>
		public static EXRHeader ReadHeaderFromJson(Dictionary<string, object> rendering)
		{
			EXRHeader exrHeader = new EXRHeader();

			// Extract our main objects.
			var requestInfo = (Dictionary<string, object>)rendering[JSON_JOBINFO_KEY];
			var Energy = (Dictionary<string, object>)rendering[JSON_ENERGY_KEY];
			var Environments = Energy[JSON_ENVIRONMENTS_KEY] as List<object>;
			var Sensors = Energy[JSON_SENSORS_KEY] as List<object>;
			var result = (Dictionary<string, object>)rendering[JSON_RESULT_KEY];
			var frames = (Dictionary<string, object>)result[JSON_FRAMES_KEY];
			exrHeader.Version = rendering.ContainsKey(JSON_VERSION_KEY) ? Convert.ToInt32(rendering[JSON_VERSION_KEY]) : -1;
			// Count is never negative, so both counts are simply the list sizes cast to uint.
			exrHeader.NumEnvironments = (uint)(Environments.Count > 0 ? Environments.Count : 0);
			exrHeader.NumSensors = (uint)(Sensors.Count > 0 ? Sensors.Count : 0);
			// Counts frames, not planes: a frame holding both position and result adds one.
			exrHeader.NumPlanes = (uint)(frames.Any() ? frames.Count() : 0);
			exrHeader.JobId = requestInfo.ContainsKey("JobID") ? (string)requestInfo["JobID"] : "";
			exrHeader.Status = requestInfo.ContainsKey("JobStatus") ? (string)requestInfo["JobStatus"] : "Unknown";
			exrHeader.ETA = requestInfo.ContainsKey("ETA") ? Convert.ToDouble(requestInfo["ETA"]) : -1;
			exrHeader.Error = requestInfo.ContainsKey("JobErrorStr") ? (string)requestInfo["JobErrorStr"] : "Unknown";
			exrHeader.QueuedTime = requestInfo.ContainsKey("QueuedTime") ? Convert.ToDouble(requestInfo["QueuedTime"]) : -1;
			exrHeader.RenderTime = requestInfo.ContainsKey("RenderTime") ? Convert.ToDouble(requestInfo["RenderTime"]) : -1;

			return exrHeader;
		}

		/// <summary>
		/// Falls back to EXRFileMgr.GetDefaultLAPath when _saveLocalPath is empty or is not an
		/// existing directory. A configured directory that does not exist yet is replaced by the
		/// default rather than created.
		/// </summary>
		private static string GetLocalSavePath()
		{
			bool pathExists = !String.IsNullOrEmpty(_saveLocalPath) && Directory.Exists(_saveLocalPath);

			if (!pathExists)
			{
				return EXRFileMgr.GetDefaultLAPath();
			}
			else
			{
				return _saveLocalPath;
			}
		}

		/// <summary>
		/// Downloads one plane only when its file object has a FileUrl. The plane key joins type
		/// and id, e.g. "result" and 7 give "result7". A plane without a file object throws
		/// KeyNotFoundException.
		/// </summary>
		private static async Task GetLocalCopyOfExrFile(Dictionary<string, object> imagePlanes, ulong planeId, string planeType, string jobId, string localSavePath)
		{
			var planeKey = planeType + planeId.ToString();
			var plane = (Dictionary<string, object>)imagePlanes[planeType];
			var file = (Dictionary<string, object>)plane[JSON_FILE_KEY];

			if (file.ContainsKey(JSON_FILEURL_KEY))
			{
				EXRFileMgr fileMgr = new EXRFileMgr();
				string url = Convert.ToString(file[JSON_FILEURL_KEY]);
				await fileMgr.GetLocalCopyOfExrFile(url, localSavePath, planeKey, jobId, "").ConfigureAwait(false);
			}

		}

		/// <summary>
		/// Downloads local copies of the EXR files of all frames, with a limited number
		/// of downloads running at the same time.
		/// </summary>
		/// <param name="rendering"></param>
		/// <param name="jobId"></param>
		public static async Task GetLocalCopyOfExrFilesAsync(Dictionary<string, object> rendering, string jobId)
		{
			var result = (Dictionary<string, object>)rendering[JSON_RESULT_KEY];
			var frames = (Dictionary<string, object>)result[JSON_FRAMES_KEY];

			// frames is null only when the JSON value itself is null, because ToObject returns
			// null for a null token.
			if (frames != null)
			{
				var localSavePath = GetLocalSavePath();

				// Check to see if the directory exists and if not, then make all of the directories
				// that are in the path.
				if (!Directory.Exists(localSavePath))
				{
					// CreateDirectory also creates any missing parent directories.
					Directory.CreateDirectory(localSavePath);
				}

				List<Task> allTasks = new List<Task>();
				var throttler = new SemaphoreSlim(MAX_CONCURRENT_DOWNLOADS);

				foreach (var frame in frames)
				{
					// Waiting here, before Task.Run, makes the loop itself pause once ten frames
					// are in flight. The release in finally frees a slot even when a download
					// throws.
					await throttler.WaitAsync().ConfigureAwait(false);

					allTasks.Add(Task.Run(async () =>
					{
						try
						{
					var frameValue = (Dictionary<string, object>)frame.Value;
					var imagePlanes = (Dictionary<string, object>)frameValue[JSON_IMAGES_KEY];

					// The frame id is images.index when present, otherwise the frame's key
					// converted to a number. A non-numeric key throws FormatException.
					ulong planeId = imagePlanes.ContainsKey("index") ? Convert.ToUInt64(imagePlanes["index"]) : Convert.ToUInt64(frame.Key);
					// Within one frame, position is downloaded before result, one after the other,
					// inside a single throttler slot.
					var planeType = POSITION_KEY;

					if (imagePlanes.ContainsKey(planeType))
					{
						await GetLocalCopyOfExrFile(imagePlanes, planeId, planeType, jobId, localSavePath);
					}

					planeType = COLOR_KEY;

					if (imagePlanes.ContainsKey(planeType))
					{
						await GetLocalCopyOfExrFile(imagePlanes, planeId, planeType, jobId, localSavePath);
					}

						}
						finally
						{
							throttler.Release();
						}
					}));
				}

				// Wait for all frame processing to complete before returning
				await Task.WhenAll(allTasks).ConfigureAwait(false);
			}
		}

		public static void GetLocalCopyOfExrFile(string remoteUrl, string localPath, string localFname)
		{
			string localFile = Path.Combine(localPath, localFname);

			// An existing file is never downloaded again or overwritten.
			if (!File.Exists(localFile))
			{
				using (HttpClient httpClient = new HttpClient())
				{
					httpClient.DefaultRequestHeaders.AcceptEncoding.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("gzip"));
					httpClient.DefaultRequestHeaders.AcceptEncoding.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("deflate"));

					// Blocks on .Result. Only 200, 301 and 302 responses are written; any other
					// status leaves no file.
					using (var response = httpClient.GetAsync(remoteUrl).Result)
					{
						if (response.StatusCode == System.Net.HttpStatusCode.OK
								|| response.StatusCode == System.Net.HttpStatusCode.Moved
								|| response.StatusCode == System.Net.HttpStatusCode.Found)
						{
							using (var streamToReadFrom = response.Content.ReadAsStreamAsync().Result)
							{
								using (Stream output = File.Open(localFile, FileMode.Create))
								{
									byte[] buffer = new byte[4096];
									int bytesRead;

									do
									{
										// Copies in 4096-byte chunks until a read returns 0. The
										// final zero-length write adds nothing.
										bytesRead = streamToReadFrom.ReadAsync(buffer, 0, buffer.Length).Result;
										output.Write(buffer, 0, bytesRead);
									}
									while (bytesRead != 0);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns an empty list when rendering is empty or frames is null. Otherwise it blocks
		/// until every frame has been read.
		/// </summary>
		public static List<EXRPlaneEntry> ReadPlaneEntries(Dictionary<string, object> rendering, string jobId)
		{
			List<EXRPlaneEntry> planes = new List<EXRPlaneEntry>();

			if (rendering.Count > 0)
			{
				var result = (Dictionary<string, object>)rendering[JSON_RESULT_KEY];
				var frames = (Dictionary<string, object>)result[JSON_FRAMES_KEY];

				if (frames != null)
				{
					Task<List<EXRPlaneEntry>> task = ReadFramesAsync(frames, jobId);
					planes = task.GetAwaiter().GetResult();
				}
			}

			return planes;
		}

		// https://learn.microsoft.com/en-us/dotnet/api/system.threading.semaphoreslim?view=net-8.0
		public static async Task<List<EXRPlaneEntry>> ReadFramesAsync(Dictionary<string, object> frames, string jobId)
		{
			// Entries are appended as frames finish, so their order follows completion rather than
			// frame order. This is why Import groups them afterwards.
			List<EXRPlaneEntry> exrList = new List<EXRPlaneEntry>();
			List<Task> allTasks = new List<Task>();
			var throttler = new SemaphoreSlim(MAX_CONCURRENT_DOWNLOADS);
			// List<T> is not safe for concurrent writes, so AddRange runs under this single-slot
			// semaphore.
			var writeLock = new SemaphoreSlim(1, 1); // Lock for thread-safe writes to exrList

			foreach (var frame in frames)
			{
				await throttler.WaitAsync().ConfigureAwait(false);

				allTasks.Add(Task.Run(async () =>
				{
					try
					{
						var frameValue = (Dictionary<string, object>)frame.Value;

						var planes = await ReadFrame(frameValue, frame.Key, jobId).ConfigureAwait(false);

						if (planes.Count > 0)
						{
							try
							{
								await writeLock.WaitAsync().ConfigureAwait(false);
								exrList.AddRange(planes);
							}
							finally
							{
								writeLock.Release();
							}
						}
						else
						{
							// A frame yielding no planes, such as one with no images or with
							// neither plane type, fails the whole import. The exception surfaces
							// through WhenAll and then GetResult in ReadPlaneEntries.
							throw new Exception("Failed to read frame " + frame.Key + ": " + frameValue?.ToString());
						}
					}
					finally
					{
						throttler.Release();
					}
				}));
			}

			// Wait for all tasks to complete before returning the result
			await Task.WhenAll(allTasks).ConfigureAwait(false);

			return exrList;
		}

		public static async Task<List<EXRPlaneEntry>> ReadFrame(Dictionary<string, object> frame, string frameId, string jobId)
		{
			// Missing status becomes "Unknown" and missing progress becomes -1. Both plane entries
			// of a frame share the same sensors list instance.
			string? status = frame.ContainsKey(JSON_STATUS_KEY) ? Convert.ToString(frame[JSON_STATUS_KEY]) : "Unknown";
			double progress = frame.ContainsKey(JSON_PROGRESS_KEY) ? Convert.ToDouble(frame[JSON_PROGRESS_KEY]) : -1;
			ReadPlaneSensors(frame, out List<List<decimal>> sensors);

			List<EXRPlaneEntry> planes = new List<EXRPlaneEntry>();

			if (frame.ContainsKey(JSON_IMAGES_KEY))
			{
				var imagePlanes = (Dictionary<string, object>)frame[JSON_IMAGES_KEY];
				ulong frameIndex = imagePlanes.ContainsKey("index") ? Convert.ToUInt64(imagePlanes["index"]) : Convert.ToUInt64(frameId);

				if (imagePlanes.ContainsKey(POSITION_KEY))
				{
					// Position is read and awaited before result, so within one frame the two
					// planes are fetched one after the other.
					EXRPlaneEntry planeEntry = new EXRPlaneEntry { Status = status, Progress = progress, Sensors = sensors, Id = frameIndex, PlaneType = POSITION_KEY };
					planes.Add(await ReadPlaneEntry(imagePlanes, planeEntry, jobId).ConfigureAwait(false));
				}

				if (imagePlanes.ContainsKey(COLOR_KEY))
				{
					EXRPlaneEntry planeEntry = new EXRPlaneEntry { Status = status, Progress = progress, Sensors = sensors, Id = frameIndex, PlaneType = COLOR_KEY };
					planes.Add(await ReadPlaneEntry(imagePlanes, planeEntry, jobId).ConfigureAwait(false));
				}
			}

			return planes;
		}

		public static async Task<EXRPlaneEntry> ReadPlaneEntry(Dictionary<string, object> imagePlanes, EXRPlaneEntry entry, string jobId)
		{
			// Built the same way as in the download pass, e.g. "position3", so both passes use the
			// same key for a plane.
			string planeKey = entry.PlaneType + entry.Id.ToString();

			var plane = (Dictionary<string, object>)imagePlanes[entry.PlaneType];
			var file = (Dictionary<string, object>)plane[JSON_FILE_KEY];
			// FilePath is "" when the file object has no FileUrl.
			var filePath = file.ContainsKey(JSON_FILEURL_KEY) ? Convert.ToString(file[JSON_FILEURL_KEY]) : "";
			entry.FilePath = filePath;

			if (_saveLocalExr)
			{
				EXRFileMgr fileMgr = new EXRFileMgr();

				// A local copy is obtained first and then decoded from disk. This branch passes ""
				// as the directory, while the other branch passes _saveLocalPath.
				string fpLcl = await fileMgr.GetLocalCopyOfExrFile(filePath, "", planeKey, jobId, "").ConfigureAwait(false);
				entry.FilePathLcl = fpLcl;

				// Enum ToString gives the member name, so pixels are decoded only when Status
				// equals "COMPLETE_FRAME_STATUS". Any other status leaves FileData, Width, Height
				// and Channels unset.
				if (entry.Status.CompareTo(Progress.COMPLETE_FRAME_STATUS.ToString()) == 0)
				{
					// ImportPlane returns an unloaded loader on failure, so these values then come
					// from an empty loader rather than an exception.
					tinyEXRLib.EXRLoader exr = ImportPlane(fpLcl);
					entry.FileData = exr.imageBuffer();
					entry.Width = (uint)exr.width();
					entry.Height = (uint)exr.height();
					entry.Channels = (uint)exr.channels();
				}
			}
			else
			{
				EXRFileMgr fileMgr = new EXRFileMgr();
				// Without local saving, the file is fetched into memory and decoded from the
				// buffer.
				byte[] buffer = await fileMgr.GetBufferOfExrFile(filePath, _saveLocalPath, planeKey, jobId, "").ConfigureAwait(false);

				if (entry.Status.CompareTo(Progress.COMPLETE_FRAME_STATUS.ToString()) == 0)
				{
					tinyEXRLib.EXRLoader exr = ImportPlane(buffer);
					entry.FileData = exr.imageBuffer();
					entry.Width = (uint)exr.width();
					entry.Height = (uint)exr.height();
					entry.Channels = (uint)exr.channels();
				}
			}

			return entry;
		}

		public static void ReadPlaneSensors(Dictionary<string, object> frm, out List<List<decimal>> sensors)
		{
			// Stays empty unless metadata.camera.sensor_grid exists. Then it holds three points in
			// the order top-left, bottom-left, bottom-right.
			sensors = new List<List<decimal>>();

			if (frm.ContainsKey(JSON_METADATA_KEY))
			{
				var metadata = (Dictionary<string, object>)frm[JSON_METADATA_KEY];

				if (metadata.ContainsKey(JSON_CAMERA_KEY))
				{
					var camera = (Dictionary<string, object>)metadata[JSON_CAMERA_KEY];

					if (camera.ContainsKey(JSON_SENSOR_KEY))
					{
						var sensor = (Dictionary<string, object>)camera[JSON_SENSOR_KEY];
						// Json.NET leaves coordinates as long or double, so each is converted to
						// decimal.
						var pointTL = (sensor[JSON_POINTTL_KEY] as List<object>).Select(Convert.ToDecimal).ToList();
						// Each of the three corner keys must exist once sensor_grid is present, or
						// the lookup throws KeyNotFoundException.
						var pointBL = (sensor[JSON_POINTBL_KEY] as List<object>).Select(Convert.ToDecimal).ToList();
						var pointBR = (sensor[JSON_POINTBR_KEY] as List<object>).Select(Convert.ToDecimal).ToList();

						sensors = new List<List<decimal>>() { pointTL, pointBL, pointBR };
					}
				}
			}
		}

		// Orders list using dictionary with framenumber as the key.
		public static Dictionary<ulong, Dictionary<string, EXRPlaneEntry>> MakePlaneEntryDictFromList(List<EXRPlaneEntry> unorderedPlanes)
		{
			// Example: entries (3, position), (3, result), (1, result) give {3: {position,
			// result}, 1: {result}}. A second entry with the same id and plane type throws
			// ArgumentException from Add.
			Dictionary<ulong, Dictionary<string, EXRPlaneEntry>> framePlanes = new Dictionary<ulong, Dictionary<string, EXRPlaneEntry>>();

			foreach (EXRPlaneEntry entry in unorderedPlanes)
			{
				if (!framePlanes.ContainsKey(entry.Id))
				{
					framePlanes.Add(entry.Id, new Dictionary<string, EXRPlaneEntry>());
				}

				framePlanes[entry.Id].Add(entry.PlaneType, entry);
			}

			return framePlanes;
		}

		public static string ReadJson(string json, bool local)
		{
			// If the local flag is true(1), then a file path is entered.  The file will be loaded and converted to json for
			// processing.
			if (local)
			{
				// Fails early with the path in the exception instead of letting StreamReader
				// throw.
				if (!File.Exists(json))
				{
					throw new FileNotFoundException("File not found", json);
				}

				using (StreamReader sr = new StreamReader(json))
				{
					json = sr.ReadToEnd();
				}
			}

			// Return the JSON data resulting from either a response or a file with JSON data.
			return json;
		}

		public static Dictionary<string, object> ParseJson(string json)
		{
			// This does all of the heavy lifting of converting the JSON strings in brackets [ ] or curly braces
			// { }
			var everything = JsonConvert.DeserializeObject<JObject>(json);
			return ToDictionary(everything);
		}

		// This handles the conversion from JSON to our Dictionary object
		private static Dictionary<string, object> ToDictionary(JObject jsonObject)
		{
			// Recurses through ToObject, so nested objects become Dictionary<string, object> and
			// arrays become List<object>.
			return jsonObject.Properties().ToDictionary(prop => prop.Name, prop => ToObject(prop.Value));
		}

		private static object ToObject(JToken token)
		{
			switch (token.Type)
			{
				case JTokenType.Object:
					return ToDictionary(token.Value<JObject>());
				case JTokenType.Array:
					return token.Value<JArray>().Select(ToObject).ToList();
				default:
					// Scalars become their CLR values: long for integers, double for decimals,
					// string, bool, or null.
					return ((JValue)token).Value;
			}
		}

		public static object ParseItem(ICollection<KeyValuePair<string, object>> kvp, string key)
		{
			// First throws InvalidOperationException when no entry has the key. With duplicate
			// keys the first match wins.
			return kvp.Where(x => x.Key == key).Select(x => x.Value).First();
		}

		/// <summary>
		/// Recursively prints every leaf as "prefix : key---&gt;value". A nested dictionary's own
		/// key becomes its prefix, while dictionaries inside collections get the prefix SupKey :
		/// key.
		/// </summary>
		public static void resolveEntry(Dictionary<string, object> dic, string SupKey)
		{
			foreach (KeyValuePair<string, object> entry in dic)
			{
				if (entry.Value is Dictionary<string, object>)
				{
					resolveEntry(((Dictionary<string, object>)entry.Value), entry.Key);
				}
				else
				{

					// Strings are not ICollection, so they reach the leaf print below.
					// Non-dictionary items inside a collection are printed bare, and continue
					// skips the leaf line for the collection itself.
					if (entry.Value is System.Collections.ICollection)
					{

						foreach (var item in (System.Collections.ICollection)entry.Value)
						{
							if (item is Dictionary<string, object>)
							{
								resolveEntry((Dictionary<string, object>)item, SupKey + " : " + entry.Key);
							}
							else
							{
								Console.WriteLine(item.ToString());
							}
						}
						continue;
					}
					Console.WriteLine(SupKey + " : " + entry.Key.ToString() + "--->" + entry.Value.ToString());
				}
			}
		}

		// Most times you will not have a file streaming in buffer format.  This is beneficial when you
		// need to only pass EXR data without requiring disk operations.
		public static tinyEXRLib.EXRLoader ImportPlane(byte[] buffer)
		{
			// On load failure this returns a fresh, unloaded loader instead of null, so callers
			// cannot tell failure apart except by its empty contents.
			tinyEXRLib.EXRLoader loader = new tinyEXRLib.EXRLoader();
			bool ret = loader.loadImage(buffer);

			if (ret)
			{
				return loader;
			}
			else
			{
				return new tinyEXRLib.EXRLoader();
			}
		}

		public static tinyEXRLib.EXRLoader ImportPlane(string localPath)
		{
			tinyEXRLib.EXRLoader loader = new tinyEXRLib.EXRLoader();
			bool ret = loader.loadImage(localPath);

			if (ret)
			{
				return loader;
			}
			else
			{
				return new tinyEXRLib.EXRLoader();
			}
		}

		/// <summary>
		/// Searches every entry of every frame linearly and returns the first match's FileData. It
		/// returns an empty array when no key matches.
		/// </summary>
		public static float[] ImportPlane(EXRFile exrFile, string key)
		{
			// The key is the plane type followed by the frame index, for example "result0".
			foreach (var frame in exrFile.Planes.Values)
			{
				foreach (var entry in frame.Values)
				{
					if (entry.PlaneType + entry.Id.ToString() == key)
					{
						return entry.FileData;
					}
				}
			}

			return new float[0];
		}
	}
}
