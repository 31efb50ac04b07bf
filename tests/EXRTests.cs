/*
 * Tests for the EXR rendering-response importer. Each test instance writes three small ramp
 * images, serves them from a local HTTP server, and builds response JSON whose URL placeholders
 * point at that server. The tests check header parsing, pixel decoding, reuse and saving of local
 * copies, failure on a malformed frame, the file manager's download cache, and the JSON helpers.
 * The server counts requests, so several tests can prove that a cached copy was used instead of a
 * download.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CCManager;
using EXR;
using SDF;
using Xunit;

namespace Tests
{
    public class EXRTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance per test, so every test gets its own served folder, save
        /// folder and server.
        /// </summary>
        private readonly string served = TestEnv.NewDir();
        private readonly string saveDir = TestEnv.NewDir();
        private readonly FileServer server;

        public EXRTests()
        {
            // The blue channel carries the seed: 7 for the position image, 1 and 2 for the two
            // result images. A test can therefore tell which file a decoded plane came from.
            ExrWriter.Save(Path.Combine(served, "pos0.exr"), 3, 2, ExrWriter.Ramp(3, 2, 7));
            ExrWriter.Save(Path.Combine(served, "res0.exr"), 3, 2, ExrWriter.Ramp(3, 2, 1));
            ExrWriter.Save(Path.Combine(served, "res1.exr"), 3, 2, ExrWriter.Ramp(3, 2, 2));
            server = new FileServer(served);
        }

        public void Dispose()
        {
            // Closing the listener ends the server's background loop.
            server.Dispose();
        }

        /// <summary>
        /// By default frame 1 is still rendering, so only frame 0 is complete. FRAME1 is replaced
        /// before URL, which means URLs inside a caller's frame text also get the server address.
        /// </summary>
        private string Response(string frame1 = null)
        {
            frame1 ??= @"{""status"": ""RENDERING"", ""progress"": 50, ""images"": {""result"": {""file"": {""FileUrl"": ""URLres1.exr""}}}}";
            return (@"{""renderings"": [{
  ""Version"": 2,
  ""JobInfo"": {""JobID"": ""job1"", ""JobStatus"": ""COMPLETE"", ""ETA"": 0, ""QueuedTime"": 1.5, ""RenderTime"": 12.25},
  ""Energy"": {""Environments"": [{}, {}], ""Sensors"": [{}, {}, {}]},
  ""result"": {""frames"": {
    ""0"": {""status"": ""COMPLETE_FRAME_STATUS"", ""progress"": 100,
      ""metadata"": {""camera"": {""sensor_grid"": {""top_left"": [0.0, 1.5, 2], ""bottom_left"": [0.0, 0.0, 2.0], ""bottom_right"": [3.0, 0.0, 2.0]}}},
      ""images"": {""position"": {""file"": {""FileUrl"": ""URLpos0.exr""}}, ""result"": {""file"": {""FileUrl"": ""URLres0.exr""}}}},
    ""1"": FRAME1
  }}
}]}").Replace("FRAME1", frame1).Replace("URL", server.Url);
        }

        private static void AssertPixel(EXRPlaneEntry plane, float seed)
        {
            // The loader adds alpha, so 4 channels. Pixel (2, 1) sits at index (1 * 3 + 2) * 4 =
            // 20, which gives the slice 20..24.
            Assert.Equal((3u, 2u, 4u), (plane.Width, plane.Height, plane.Channels));
            // Pixel (2, 1) of a ramp is (2, 1, seed) with alpha 1.
            Assert.Equal(new[] { 2f, 1f, seed, 1f }, plane.FileData[20..24]);
        }

        [Fact]
        public void ImportDownloadsAndDecodesEveryPlaneWithItsSensors()
        {
            // Without local, the first argument is the response JSON text itself.
            EXRFile file = EXR.Importer.Import(Response(), out _, out _, saveLocalPath: saveDir);

            EXRHeader header = file.Header;
            Assert.Equal(("job1", "COMPLETE", 2), (header.JobId, header.Status, header.Version));
            Assert.Equal((0.0, 1.5, 12.25), (header.ETA, header.QueuedTime, header.RenderTime));
            // NumPlanes counts frames (2), while NumSensors (3) and NumEnvironments (2) are the
            // lengths of the Energy arrays.
            Assert.Equal((2u, 3u, 2u), (header.NumPlanes, header.NumSensors, header.NumEnvironments));

            AssertPixel(file.Planes[0]["position"], 7);
            AssertPixel(file.Planes[0]["result"], 1);
            Assert.Equal(server.Url + "res0.exr", file.Planes[0]["result"].FilePath);
            // The sensors are the three sensor_grid corners, in the order top_left, bottom_left,
            // bottom_right. The integer 2 in top_left still reads as 2m.
            Assert.Equal(new[] { new[] { 0m, 1.5m, 2m }, new[] { 0m, 0m, 2m }, new[] { 3m, 0m, 2m } }, file.Planes[0]["result"].Sensors.Select(p => p.ToArray()));
            // A plane is named by its type followed by its frame key. An unknown name such as
            // result7 yields an empty buffer rather than an exception.
            Assert.Equal(file.Planes[0]["result"].FileData, EXR.Importer.ImportPlane(file, "result0"));
            Assert.Empty(EXR.Importer.ImportPlane(file, "result7"));

            // A frame that is not complete keeps its file path but gets no pixels.
            EXRPlaneEntry rendering = file.Planes[1]["result"];
            Assert.Equal(server.Url + "res1.exr", rendering.FilePath);
            Assert.Null(rendering.FileData);
        }

        [Fact]
        public void ImportFromAFileReadsPlanesAlreadyInTheSaveFolder()
        {
            string json = Path.Combine(saveDir, "response.json");
            File.WriteAllText(json, Response());
            // A pre-placed copy named job id, underscore, plane type and frame, with seed 9,
            // differs from the served res0 file, which has seed 1.
            ExrWriter.Save(Path.Combine(saveDir, "job1_result0.exr"), 3, 2, ExrWriter.Ramp(3, 2, 9));

            EXRFile file = EXR.Importer.Import(json, out _, out _, local: true, saveLocalPath: saveDir);

            // Seed 9 proves that the result plane was read from the save folder, not downloaded.
            AssertPixel(file.Planes[0]["result"], 9);
            AssertPixel(file.Planes[0]["position"], 7);
            // The request count pins how many planes still came from the server.
            Assert.Equal(2, server.Requests);
        }

        [Fact]
        public void ImportWithSaveWritesLocalCopiesAndDecodesThem()
        {
            // With save set, copies are written and then decoded from disk.
            EXRFile file = EXR.Importer.Import(Response(), out _, out _, save: true, saveLocalPath: saveDir);

            EXRPlaneEntry result = file.Planes[0]["result"];
            AssertPixel(result, 1);
            Assert.True(File.Exists(result.FilePathLcl));
            // The recorded local path must lie under HOME, which the test setup points at a temp
            // folder.
            Assert.StartsWith(Environment.GetEnvironmentVariable("HOME"), result.FilePathLcl, StringComparison.Ordinal);
            Assert.True(File.Exists(Path.Combine(saveDir, "job1_position0.exr")));
            // Frame 1 is not complete, yet its image is still saved.
            Assert.True(File.Exists(Path.Combine(saveDir, "job1_result1.exr")));
        }

        [Fact]
        public void AFrameWithoutImagesFailsTheImport()
        {
            // A frame without images aborts the whole import, and the message names the frame key.
            var error = Assert.ThrowsAny<Exception>(() => EXR.Importer.Import(Response(@"{""status"": ""COMPLETE_FRAME_STATUS""}"), out _, out _, saveLocalPath: saveDir));
            Assert.Contains("Failed to read frame 1", error.Message);
        }

        [Fact]
        public async Task FileManagerDownloadsKeepsAndDeletesLocalCopies()
        {
            var manager = new EXRFileMgr();
            byte[] expected = File.ReadAllBytes(Path.Combine(served, "res0.exr"));
            // The buffer fetch downloads once and returns the raw file bytes.
            Assert.Equal(expected, await manager.GetBufferOfExrFile(server.Url + "res0.exr", saveDir, "result0", "job2"));

            string local = await manager.GetLocalCopyOfExrFile(server.Url + "res0.exr", saveDir, "result0", "job2");
            Assert.Equal(Path.Combine(saveDir, "job2_result0.exr"), local);
            Assert.Equal(expected, File.ReadAllBytes(local));
            // A second request for the same job and plane returns the existing path. The request
            // count of 2 (buffer plus first copy) proves no new download happened.
            Assert.Equal(local, await manager.GetLocalCopyOfExrFile(server.Url + "res0.exr", saveDir, "result0", "job2"));
            Assert.Equal(2, server.Requests);

            Assert.True(EXRFileMgr.DeleteLocalCopyOfExrFile(local));
            // Deleting reports true only when a file was actually removed.
            Assert.False(EXRFileMgr.DeleteLocalCopyOfExrFile(local));

            EXR.Importer.GetLocalCopyOfExrFile(server.Url + "pos0.exr", saveDir, "pos.exr");
            EXR.Importer.GetLocalCopyOfExrFile(server.Url + "pos0.exr", saveDir, "pos.exr");
            Assert.Equal(File.ReadAllBytes(Path.Combine(served, "pos0.exr")), File.ReadAllBytes(Path.Combine(saveDir, "pos.exr")));
            // The two static copy calls added only one request, so the second call reused the file
            // already present.
            Assert.Equal(3, server.Requests);

            // A plane with no URL and a file the server lacks fail every attempt: nothing is kept.
            string[] failed = await Task.WhenAll(manager.GetLocalCopyOfExrFile("", saveDir, "result0", "job3"), manager.GetLocalCopyOfExrFile(server.Url + "none.exr", saveDir, "result1", "job3"));
            Assert.Equal(new[] { "", "" }, failed);
            Assert.Empty(Directory.GetFiles(saveDir, "job3_*"));
        }

        [Fact]
        public void PlaneDataAndPixelReadsFollowTheDecodedImage()
        {
            string path = Path.Combine(served, "res0.exr");
            var loader = EXR.Importer.ImportPlane(path);
            // The entry is built by hand from the loader's decoded image, with type position, so
            // EXRPlaneData.Make takes the three-float path.
            var entry = new EXRPlaneEntry { Id = 0, PlaneType = "position", Width = (uint)loader.width(), Height = (uint)loader.height(), Channels = (uint)loader.channels(), FileData = loader.imageBuffer() };
            var file = new EXRFile(new EXRHeader(), EXR.Importer.MakePlaneEntryDictFromList(new List<EXRPlaneEntry> { entry }));

            var data = (SDFPlaneDataFloat3)EXRPlaneData.Make(file, entry);
            // Ramp pixel x 2, y 1 of res0 is (2, 1, 1). The alpha channel is not carried into the
            // three-float data.
            Assert.Equal(new[] { 2f, 1f, 1f }, new[] { data.Data[2, 1, 0], data.Data[2, 1, 1], data.Data[2, 1, 2] });
            Assert.Equal(new[] { 1f, 1f, 1f }, EXRPlaneData.GetAt(path, 1, 1));
            // For this image, 3 wide and 2 high, resolution reads 2 then 3. An id that is not
            // present gives 0, 0.
            Assert.Equal(new uint[] { 2, 3 }, file.GetPlaneResolution(0));
            Assert.Equal(new uint[] { 0, 0 }, file.GetPlaneResolution(5));
        }

        [Fact]
        public void JsonHelpersParseAndPrintTheResponse()
        {
            var price = new RDARenderPrice { price = 3.5, priceunit = "credits" };
            string json = price.ToJson();
            Assert.Contains("\"price-unit\":\"credits\"", json);
            Assert.Equal(3.5, new RDARenderPrice().FromJson(json).price);

            // With the file flag set, the argument is a path and a missing file throws. Without
            // the flag, the text is returned unchanged.
            Assert.Throws<FileNotFoundException>(() => EXR.Importer.ReadJson(Path.Combine(saveDir, "none.json"), true));
            Assert.Equal("{}", EXR.Importer.ReadJson("{}", false));

            Dictionary<string, object> parsed = EXR.Importer.ParseJson(@"{""job"": {""id"": ""j"", ""n"": 2, ""list"": [1.5, {""k"": ""v""}]}}");
            var job = (Dictionary<string, object>)EXR.Importer.ParseItem(parsed, "job");
            // Integers parse as long and decimals as double. Nested objects and arrays become
            // dictionaries and lists.
            Assert.Equal(2L, job["n"]);
            Assert.Equal(1.5, ((List<object>)job["list"])[0]);
            // Asking for a key that is absent throws rather than returning null.
            Assert.Throws<InvalidOperationException>(() => EXR.Importer.ParseItem(parsed, "missing"));

            var output = new StringWriter();
            TextWriter console = Console.Out;
            // resolveEntry writes to the console, so output is captured here. The finally block
            // restores the console even if the call throws.
            Console.SetOut(output);
            try
            {
                EXR.Importer.resolveEntry(parsed, "root");
            }
            finally
            {
                Console.SetOut(console);
            }
            // Scalars print as path, key and value. The root name never appears, bare numbers in
            // lists print alone, and an object inside a list keeps its parent's path.
            Assert.Equal(new[] { "job : id--->j", "job : n--->2", "1.5", "job : list : k--->v" }, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
