/*
 * Tests for the EXR loader: the same image loaded from a path and from memory must decode alike,
 * and every failed load must return false and leave the loader with zero sizes and an empty
 * buffer.
 */
using System.IO;
using ImageUtil.tinyEXRLib;
using Xunit;

namespace Tests
{
    public class ImageUtilTests
    {
        [Fact]
        public void LoadsAnExrImageFromFileAndFromMemory()
        {
            // The ramp is saved with three channels and seed 0.5 in blue.
            string path = ExrWriter.Save(Path.Combine(TestEnv.NewDir(), "ramp.exr"), 3, 2, ExrWriter.Ramp(3, 2, 0.5f));

            var fromFile = new EXRLoader();
            Assert.True(fromFile.loadImage(path));
            var fromMemory = new EXRLoader();
            Assert.True(fromMemory.loadImage(File.ReadAllBytes(path)));

            foreach (var loader in new[] { fromFile, fromMemory })
            {
                Assert.Equal(3, loader.width());
                Assert.Equal(2, loader.height());
                // Four channels although three were written, because the loader supplies alpha.
                Assert.Equal(4, loader.channels());
                // Pixel (2, 1) is RGBA (2, 1, 0.5, 1), row after row.
                Assert.Equal(new[] { 2f, 1f, 0.5f, 1f }, loader.imageBuffer()[20..24]);
            }
        }

        [Fact]
        public void AFailedLoadReturnsFalseAndLeavesTheLoaderEmpty()
        {
            var loader = new EXRLoader();
            // Eight arbitrary bytes, a null buffer and a missing path are all rejected without
            // throwing.
            Assert.False(loader.loadImage(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }));
            Assert.False(loader.loadImage((byte[])null));
            Assert.False(loader.loadImage(Path.Combine(TestEnv.NewDir(), "missing.exr")));
            Assert.Equal(0, loader.width());
            Assert.Equal(0, loader.height());
            Assert.Equal(0, loader.channels());
            // After failure, the buffer is empty rather than null.
            Assert.Empty(loader.imageBuffer());
        }
    }
}
