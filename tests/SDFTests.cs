/*
 * Tests for the SDF importer and plane decoders. Each case writes bytes with SdfBuilder into a
 * fresh folder, imports them, and checks header fields, plane grouping, resolution lookup, MD5
 * hashes, decoding per plane type and compression, the LogLUV conversion, and rejection of short
 * or inconsistent data.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using SDF;
using Xunit;

namespace Tests
{
    public class SDFTests
    {
        // PIXEL_XY_F of a 2 x 1 plane: compression parameters 2 and 3 hold width and height.
        private static readonly byte[] Xy = TestEnv.Floats(0, 0, 1, 0);

        private static SDFFile Import(SdfBuilder builder)
        {
            // Every import uses a new folder, so files never collide between tests.
            return SDF.Importer.Import(builder.Save(Path.Combine(TestEnv.NewDir(), "plane.sdf")));
        }

        private static SDFPlaneData Make(ushort planeTypeId, uint compressionId, byte[] data, params uint[] compParams)
        {
            var builder = new SdfBuilder();
            // A plane of any other type needs a PIXEL_XY_F plane with the same id, carrying width
            // 2 and height 1, so the decoder knows the size. A type-0 plane supplies its own size
            // through compParams.
            if (planeTypeId != 0)
                builder.Add(7, 0, 0, Xy, 0, 0, 2, 1);
            SDFFile file = Import(builder.Add(7, planeTypeId, compressionId, data, compParams));
            // The entry is looked up by the type name that PlaneTypes gives for the type id.
            return SDFPlaneData.Make(file, file.Planes[7][SDFPlaneEntry.PlaneTypes[planeTypeId]]);
        }

        [Fact]
        public void ImportReadsHeaderGroupsPlanesAndHashesTheirData()
        {
            byte[] depth = TestEnv.Floats(5, 6);
            // Id 1 has an XY plane and a depth plane. Id 2 is an XY plane sized 1 by 3, so it
            // holds 6 floats for its 3 pixels.
            SDFFile file = Import(new SdfBuilder().Add(1, 0, 0, Xy, 0, 0, 2, 1).Add(1, 5, 0, depth).Add(2, 0, 0, TestEnv.Floats(0, 0, 0, 0, 0, 0), 0, 0, 1, 3));

            Assert.Equal("SDF0001", file.Header.Version);
            Assert.Equal(3u, file.Header.NumPlanes);
            Assert.Equal(16u, file.Header.MaxPlanes);
            Assert.Equal(128ul + 3 * 64, file.Header.BeginPointer);
            // Type names come back in the order the planes were added.
            Assert.Equal(new[] { "PIXEL_XY_F", "DEPTH_F" }, file.Planes[1].Keys);
            Assert.Equal(new uint[] { 2, 1 }, file.GetPlaneResolution(1));
            Assert.Equal(new uint[] { 1, 3 }, file.GetPlaneResolution(2));
            Assert.Equal(new uint[] { 0, 0 }, file.GetPlaneResolution(9));

            file.BuildMd5PlaneDataHashes();
            // The hash is the lowercase hex MD5 of exactly that plane's data bytes.
            Assert.Equal(Convert.ToHexString(MD5.HashData(depth)).ToLower(), file.Planes[1]["DEPTH_F"].MD5DataHash);
            Assert.Equal(Convert.ToHexString(MD5.HashData(Xy)).ToLower(), file.Planes[1]["PIXEL_XY_F"].MD5DataHash);
        }

        [Fact]
        public void Float2PlaneDecodesInterleavedAndDeinterleaved()
        {
            var interleaved = (SDFPlaneDataFloat2)Make(0, 0, TestEnv.Floats(1, 2, 3, 4), 0, 0, 2, 1);
            // Compression 1 stores all first components and then all second components: 1, 3, 2, 4
            // becomes pixels (1, 2) and (3, 4).
            var deinterleaved = (SDFPlaneDataFloat2)Make(0, 1, TestEnv.Floats(1, 3, 2, 4), 0, 0, 2, 1);

            foreach (var plane in new[] { interleaved, deinterleaved })
            {
                // The shape is height 1, width 2, and 2 components.
                Assert.Equal(new float[1, 2, 2] { { { 1, 2 }, { 3, 4 } } }, plane.Data);
            }
        }

        [Fact]
        public void Float3PlaneDecodesEveryCompression()
        {
            var expected = new float[1, 2, 3] { { { 1, 2, 3 }, { 4, 5, 6 } } };
            Assert.Equal(expected, ((SDFPlaneDataFloat3)Make(1, 0, TestEnv.Floats(1, 2, 3, 4, 5, 6))).Data);
            // Type 6 with compression 1 is deinterleaved per channel: 1, 4, 2, 5, 3, 6 becomes (1,
            // 2, 3) and (4, 5, 6).
            Assert.Equal(expected, ((SDFPlaneDataFloat3)Make(6, 1, TestEnv.Floats(1, 4, 2, 5, 3, 6))).Data);

            // LogLUV: a 16-bit log luminance plane, then a u plane and a v plane of one byte each.
            byte[] logLuv = { 0, 0, 0, 0x40, 86, 86, 194, 194 };
            // Type 2 with compression 2 decodes through LogLUV, using compression parameters 256
            // and 15.
            var luv = (SDFPlaneDataFloat3)Make(2, 2, logLuv, 256, 15);
            // The first pixel has zero log luminance and decodes to black.
            Assert.Equal(0f, luv.Data[0, 0, 0]);
            Assert.Equal(1f, luv.Data[0, 1, 1], 0.02f);
            Assert.NotNull(luv.Entry);
        }

        [Fact]
        public void FloatByte3AndIntPlanesDecodeWithTheirEntry()
        {
            // DEPTH_F holds one float per pixel, giving shape height 1 by width 2.
            var depth = (SDFPlaneDataFloat)Make(5, 0, TestEnv.Floats(1.5f, -2));
            Assert.Equal(new float[1, 2] { { 1.5f, -2 } }, depth.Data);
            Assert.Equal("DEPTH_F", depth.Entry.PlaneType);

            var background = (SDFPlaneDataByte3)Make(8, 0, new byte[] { 1, 2, 3, 4, 5, 6 });
            Assert.Equal(new byte[1, 2, 3] { { { 1, 2, 3 }, { 4, 5, 6 } } }, background.Data);

            // OBJECT_ID_I holds one int per pixel, with bytes in the machine's order as
            // BitConverter writes them.
            var objectIds = (SDFPlaneDataInt)Make(9, 0, BitConverter.GetBytes(-7).Concat(BitConverter.GetBytes(42)).ToArray());
            Assert.Equal(new int[1, 2] { { -7, 42 } }, objectIds.Data);
            Assert.Equal("OBJECT_ID_I", objectIds.Entry.PlaneType);
        }

        [Fact]
        public void LogLuvGivesBlackForZeroAndGreyForNeutralChroma()
        {
            var helper = new LogLUVHelper();
            // Zero log luminance gives black whatever the chroma.
            Assert.Equal(new float[] { 0, 0, 0 }, helper.ToRgb(0, 86, 194));

            // Log luminance 16384 + 256 is one stop above 1.
            float[] rgb = helper.ToRgb(16384 + 256, 86, 194);
            // All three channels come out near 2 within 0.04, so neutral chroma gives grey.
            Assert.All(rgb, c => Assert.Equal(2f, c, 0.04f));
        }

        [Fact]
        public void BadCompressionShortDataAndTooManyPlanesAreRejected()
        {
            // An unknown compression id leaves Data null instead of throwing.
            Assert.Null(((SDFPlaneDataFloat3)Make(1, 9, TestEnv.Floats(1, 2, 3, 4, 5, 6))).Data);
            // Two pixels of three floats need 6 values. Only 3 are given, so decoding reads out of
            // range.
            Assert.Throws<ArgumentOutOfRangeException>(() => Make(1, 0, TestEnv.Floats(1, 2, 3)));
            // A depth plane for 2 pixels needs 2 floats but has 1.
            Assert.Throws<ArgumentOutOfRangeException>(() => Make(5, 0, TestEnv.Floats(1)));

            byte[] bytes = new SdfBuilder().Add(1, 0, 0, Xy, 0, 0, 2, 1).Build(numPlanes: 4);
            // The header claims 4 entries but only one is present, so reading entries runs past
            // the bytes.
            Assert.Throws<ArgumentOutOfRangeException>(() => SDF.Importer.ReadPlaneEntries(bytes, 4));
        }
    }
}
