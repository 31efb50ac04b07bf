/*
 * Shared test helpers. TestEnv gives each test fresh folders under one temp root and points HOME
 * at a temp folder before any test runs. ExrWriter writes EXR ramp images through the native
 * library's own saver. SdfBuilder lays out .sdf bytes by hand, and FileServer serves a folder over
 * loopback HTTP while counting requests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

// Importer keeps its settings in statics and the save folder comes from HOME, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    internal static class TestEnv
    {
        // All test folders sit under one temp folder, removed when the run ends.
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "lat-" + Guid.NewGuid().ToString("N"));

        // Points HOME at a temp folder with a Documents folder, where the default save folder goes.
        [ModuleInitializer]
        internal static void PointHomeAtTemp()
        {
            // HOME lies under Root, so the exit handler removes it along with every other test
            // folder.
            string home = NewDir();
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            Environment.SetEnvironmentVariable("HOME", home);
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => Directory.Delete(Root, true);
        }

        internal static string NewDir()
        {
            string dir = Path.Combine(Root, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        internal static byte[] Floats(params float[] values)
        {
            // Each float takes 4 bytes. BlockCopy copies them in the machine's byte order.
            byte[] bytes = new byte[values.Length * 4];
            Buffer.BlockCopy(values, 0, bytes, 0, bytes.Length);
            return bytes;
        }
    }

    /// <summary>Writes small EXR files with tinyexr's own SaveEXR.</summary>
    internal static class ExrWriter
    {
        /// <summary>
        /// The native library is loaded by this file name at first call.
        /// </summary>
        [DllImport("libtinyexr.so.1d")]
        private static extern int SaveEXR(float[] data, int width, int height, int components, int saveAsFp16, [MarshalAs(UnmanagedType.LPUTF8Str)] string filename, out IntPtr err);

        /// <summary>Saves an RGB image (3 floats a pixel, row after row) as 32-bit floats.</summary>
        internal static string Save(string path, int width, int height, float[] rgb)
        {
            // Components 3 and saveAsFp16 0 write 32-bit RGB. A nonzero result fails the calling
            // test at once, and the error message pointer is ignored.
            Assert.Equal(0, SaveEXR(rgb, width, height, 3, 0, path, out _));
            return path;
        }

        /// <summary>An image whose pixel (x, y) is (x, y, seed).</summary>
        internal static float[] Ramp(int width, int height, float seed)
        {
            float[] rgb = new float[width * height * 3];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    // For example, width 3 and pixel (2, 1) give i = 3 * (1 * 3 + 2) = 15.
                    int i = 3 * (y * width + x);
                    rgb[i] = x;
                    rgb[i + 1] = y;
                    rgb[i + 2] = seed;
                }
            return rgb;
        }
    }

    /// <summary>Builds .sdf bytes: a 128-byte header, 64-byte plane entries, then plane data.</summary>
    internal class SdfBuilder
    {
        /// <summary>
        /// Planes are kept in insertion order, which fixes both entry order and data order in the
        /// output.
        /// </summary>
        private readonly List<(ulong id, ushort type, uint compression, uint[] param, byte[] data)> planes = new();

        internal SdfBuilder Add(ulong id, ushort planeTypeId, uint compressionId, byte[] data, params uint[] compParams)
        {
            // Compression parameters are always four values. Fewer are padded with zeros, and more
            // than four make CopyTo throw.
            uint[] param = new uint[4];
            compParams.CopyTo(param, 0);
            planes.Add((id, planeTypeId, compressionId, param, data));
            return this;
        }

        internal byte[] Build(uint? numPlanes = null)
        {
            // Plane data starts after the header and all entries. For three planes this is 128 +
            // 192 = 320, which SDFTests checks as BeginPointer.
            int begin = 128 + 64 * planes.Count;
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write(System.Text.Encoding.ASCII.GetBytes("SDF0001\0"));
            // An explicit count lets the header claim more planes than there are entries, for the
            // rejection test.
            w.Write(numPlanes ?? (uint)planes.Count);
            // Written as MaxPlanes, which the import reads back as 16.
            w.Write((uint)16);
            w.Write((ulong)0);
            w.Write((ulong)begin);
            w.Write((ulong)0);
            // The fields so far take 8 + 4 + 4 + 8 + 8 + 8 = 40 bytes. Zeros pad the header to
            // 128.
            w.Write(new byte[128 - 40]);
            ulong offset = 0;
            foreach (var p in planes)
            {
                w.Write(p.id);
                w.Write((ushort)0);
                w.Write(p.type);
                w.Write(p.compression);
                // Offsets count from the start of the data section, not from the start of the
                // file.
                w.Write(offset);
                w.Write((ulong)p.data.Length);
                w.Write((ulong)0);
                foreach (uint v in p.param)
                    w.Write(v);
                // id 8 + 2 + type 2 + compression 4 + offset 8 + length 8 + 8 + params 16 = 56
                // bytes, so 8 zero bytes complete the 64-byte entry.
                w.Write(new byte[8]);
                offset += (ulong)p.data.Length;
            }
            // Data is written in the same order as the entries, so the running offsets match.
            foreach (var p in planes)
                w.Write(p.data);
            return stream.ToArray();
        }

        internal string Save(string path)
        {
            File.WriteAllBytes(path, Build());
            return path;
        }
    }

    /// <summary>Serves the files of one folder on 127.0.0.1 at a free port and counts requests.</summary>
    internal sealed class FileServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string root;
        private int requests;

        internal FileServer(string root)
        {
            this.root = root;
            // Binding port 0 lets the system choose a free port. The probe is released so the
            // listener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            // A background thread does not keep the test process alive after the run.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        internal string Url { get; }

        /// <summary>
        /// The count is incremented on the serving thread, so it is read with a volatile read.
        /// </summary>
        internal int Requests => Volatile.Read(ref requests);

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // GetContext throws once the listener is closed, and that ends the loop.
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                Interlocked.Increment(ref requests);
                // The URL path maps directly onto a file name under the served folder.
                string file = Path.Combine(root, context.Request.Url.AbsolutePath.TrimStart('/'));
                if (File.Exists(file))
                {
                    byte[] body = File.ReadAllBytes(file);
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                else
                {
                    // Missing files answer 404, and the copy tests rely on that to make downloads
                    // fail.
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
