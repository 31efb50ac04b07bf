/*
 * Turns a byte buffer into 2D or 3D arrays indexed [row, column] or [row, column, channel], with
 * one method per element type. The public entry points take the plane's compression id and
 * parameters. The float2 and float3 ones dispatch on the id to an interleaved reader (0), a reader
 * of separate consecutive planes (1) or, for float3 only, a LogLUV decoder (2). Every reader first
 * calls CheckPlaneBounds with its bytes per pixel, so a short buffer throws before any array is
 * filled. Values are read with BitConverter in the machine's byte order.
 */
using System;

namespace SDF
{
    public partial class PlaneDataDecompressor
    {
        /// <summary>
        /// Throws unless width * height pixels of bytesPerPixel bytes fit between offset and the
        /// end of data. Dividing instead of multiplying avoids overflow. For example, 100 bytes at
        /// offset 4 with 4 bytes per pixel leave 24 pixels, so width 5 allows a height of up to 4.
        /// A zero width passes with any height, and bytesPerPixel must be non-zero.
        /// </summary>
        private static void CheckPlaneBounds(byte[] data, int offset, uint width, uint height, int bytesPerPixel)
        {
            if (data == null)
                throw new ArgumentNullException(nameof(data));
            if (offset < 0 || offset > data.Length)
                throw new ArgumentOutOfRangeException(nameof(offset));
            var available = (ulong)(data.Length - offset) / (ulong)bytesPerPixel;
            if (width != 0 && height > available / width)
                throw new ArgumentOutOfRangeException(nameof(height));
        }

        /// <summary>
        /// Always reads row-major 4-byte floats; compParams and compressionId are not read.
        /// </summary>
        public static float[,] ParseFloatPlane(byte[] data, int offset, uint width, uint height, uint[] compParams, uint compressionId)
        {
            CheckPlaneBounds(data, offset, width, height, 4);
            // Case 0: Uncompressed
            float[,] retArray = new float[height, width]; //index it as [y, x] or [row,col]

            var floatSize = 4;
            // rowSize is a uint, so the offset arithmetic below is done in long before the cast to
            // int.
            var rowSize = width * floatSize;

            for (var y = 0; y < height; y++)
            {
                var rowOffset = offset + y * rowSize;
                for (var x = 0; x < width; x++)
                {
                    var colOffset = rowOffset + x * floatSize;
                    retArray[y, x] = BitConverter.ToSingle(data, (int)colOffset);
                }
            }
            return retArray;
        }

        public static float[,,] ParseFloat2Plane(byte[] data, int offset, uint width, uint height, uint[] compParams, uint compressionId)
        {
            // An unknown compression id returns null, so the caller gets neither data nor an
            // exception.
            switch (compressionId)
            {
                case 0:
                    return ParseFloat2PlaneInterleaved(data, offset, width, height);
                case 1:
                    return ParseFloat2PlaneDeinterleaved(data, offset, width, height);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Layout is row-major by pixel, with each pixel's first-channel float followed by its
        /// second, 8 bytes per pixel.
        /// </summary>
        public static float[,,] ParseFloat2PlaneInterleaved(byte[] data, int offset, uint width, uint height)
        {
            CheckPlaneBounds(data, offset, width, height, 8);
            float[,,] retArray = new float[height, width, 2]; //[y, x, c] or [row,col,channel]
            var floatSize = 4;
            var xyPairSize = 2 * floatSize;

            var rowSize = width * xyPairSize;
            for (var y = 0; y < height; y++)
            {
                var rowOffset = offset + y * rowSize;
                for (var x = 0; x < width; x++)
                {
                    var colOffset = rowOffset + x * xyPairSize;
                    retArray[y, x, 0] = BitConverter.ToSingle(data, (int)colOffset);
                    retArray[y, x, 1] = BitConverter.ToSingle(data, (int)colOffset + 4);
                }
            }
            return retArray;
        }

        /// <summary>
        /// Layout is all first-channel floats for the plane (width * height * 4 bytes), followed by
        /// all second-channel floats. xPlaneOffset counts pixels in row-major order and indexes
        /// both planes. For example, with width 2, height 2 and offset 0, the channels of pixel
        /// (row 1, column 0) sit at bytes 8 and 24.
        /// </summary>
        public static float[,,] ParseFloat2PlaneDeinterleaved(byte[] data, int offset, uint width, uint height)
        {
            CheckPlaneBounds(data, offset, width, height, 8);
            float[,,] retArray = new float[height, width, 2]; //[y, x, c] or [row,col,channel]
            var planeSize = (int)(width * height);

            var xPlaneOffset = 0;
            var yPlaneOffset = offset + (planeSize * 4);

            for (var y = 0; y < height; y++)
            {
                for (var x = 0; x < width; x++)
                {
                    retArray[y, x, 0] = BitConverter.ToSingle(data, offset + xPlaneOffset * 4);
                    retArray[y, x, 1] = BitConverter.ToSingle(data, yPlaneOffset + xPlaneOffset * 4);
                    xPlaneOffset++;
                }
            }
            return retArray;
        }

        public static float[,,] ParseFloat3Plane(byte[] data, int offset, uint width, uint height, uint[] compParams, uint compressionId)
        {
            switch (compressionId)
            {
                case 0:
                    return ParseFloat3PlaneInterleaved(data, offset, width, height);
                case 1:
                    return ParseFloat3PlaneDeinterleaved(data, offset, width, height);
                case 2:
                    return ParseFloat3PlaneLogLUV(data, offset, width, height, compParams);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Same layout as the interleaved float2 reader, but with three floats (12 bytes) per
        /// pixel.
        /// </summary>
        public static float[,,] ParseFloat3PlaneInterleaved(byte[] data, int offset, uint width, uint height)
        {
            CheckPlaneBounds(data, offset, width, height, 12);
            var retArray = new float[height, width, 3]; //[y, x, c] or [row,col,channel]

            var floatSize = 4;
            var xyzTriplet = 3 * floatSize;

            var rowSize = width * xyzTriplet;
            for (var y = 0; y < height; y++)
            {
                var rowOffset = offset + y * rowSize;
                for (var x = 0; x < width; x++)
                {
                    var colOffset = rowOffset + x * xyzTriplet;
                    retArray[y, x, 0] = BitConverter.ToSingle(data, (int)colOffset);
                    retArray[y, x, 1] = BitConverter.ToSingle(data, (int)colOffset + 4);
                    retArray[y, x, 2] = BitConverter.ToSingle(data, (int)colOffset + 8);
                }
            }
            return retArray;
        }

        /// <summary>
        /// Layout is a plane of 2-byte log-luminance words, then a plane of u bytes, then a plane
        /// of v bytes, for 4 bytes per pixel in total. compressionParams[0] is the luminance scale
        /// and compressionParams[1] is the sign-bit position passed to LogLUVHelper, so the array
        /// needs at least two entries.
        /// </summary>
        private static float[,,] ParseFloat3PlaneLogLUV(byte[] data, int offset, uint width, uint height, uint[] compressionParams)
        {
            CheckPlaneBounds(data, offset, width, height, 4);
            var retArray = new float[height, width, 3]; //[y, x, c] or [row,col,channel]
            var luvHelper = new LogLUVHelper(compressionParams[0], (int)compressionParams[1]);
            var planeSize = width*height;

            var loglumPlaneOffset = 0;
            // With N = width * height, the u plane starts N * 2 bytes after offset and the v plane
            // N * 3 bytes after it. For example, a 4x2 plane at offset 100 has u at 116 and v at
            // 124.
            var uplaneOffset = offset + planeSize * 2;
            var vplaneOffset = offset + planeSize * 3;


            for (var y = 0; y < height; y++)
            {
                for (var x = 0; x < width; x++)
                {
                    var loglum = BitConverter.ToUInt16(data, offset+loglumPlaneOffset*2);
                    // loglumPlaneOffset is the running pixel index, reused as the byte index into
                    // each chroma plane.
                    var u = data[loglumPlaneOffset + uplaneOffset];
                    var v = data[loglumPlaneOffset + vplaneOffset];
                    
                    var rgb = luvHelper.ToRgb(loglum, u, v);

                    retArray[y, x, 0] = rgb[0];
                    retArray[y, x, 1] = rgb[1];
                    retArray[y, x, 2] = rgb[2];

                    loglumPlaneOffset++;
                }
            }

            return retArray;
        }

        /// <summary>
        /// Reads three consecutive planes of 4-byte floats (red, then green, then blue), each width
        /// * height floats long. rPlaneOffset is the pixel index shared by all three.
        /// </summary>
        private static float[,,] ParseFloat3PlaneDeinterleaved(byte[] data, int offset, uint width, uint height)
        {
            CheckPlaneBounds(data, offset, width, height, 12);
            var retArray = new float[height, width, 3]; //[y, x, c] or [row,col,channel]
            var planeSize = (int)(width * height);

            var rPlaneOffset = 0;
            var gPlaneOffset = offset + (planeSize * 4);
            var bPlaneOffset = offset + (planeSize * 8);

            for (var y = 0; y < height; y++)
            {
                for (var x = 0; x < width; x++)
                {
                    var r = BitConverter.ToSingle(data, offset + rPlaneOffset * 4);
                    var g = BitConverter.ToSingle(data, gPlaneOffset + rPlaneOffset * 4);
                    var b = BitConverter.ToSingle(data, bPlaneOffset + rPlaneOffset * 4);
                    retArray[y, x, 0] = r;
                    retArray[y, x, 1] = g;
                    retArray[y, x, 2] = b;
                    rPlaneOffset++;
                }
            }
            return retArray;
        }

        /// <summary>
        /// Always reads 3 interleaved bytes per pixel; compParams and compressionId are not read.
        /// </summary>
        public static byte[,,] ParseByte3Plane(byte[] data, int offset, uint width, uint height, uint[] compParams, uint compressionId)
        {
            CheckPlaneBounds(data, offset, width, height, 3);
            var retArray = new byte[height, width, 3]; //[y, x, c] or [row,col,channel]

            var triplet = 3;

            var rowSize = width * triplet;
            for (var y = 0; y < height; y++)
            {
                var rowOffset = offset + y * rowSize;
                for (var x = 0; x < width; x++)
                {
                    var colOffset = rowOffset + x * triplet;
                    retArray[y, x, 0] = data[colOffset + 0];
                    retArray[y, x, 1] = data[colOffset + 1];
                    retArray[y, x, 2] = data[colOffset + 2];
                }
            }
            return retArray;
        }

        /// <summary>
        /// Works like ParseFloatPlane but yields 4-byte signed integers, and the compression
        /// arguments are not read.
        /// </summary>
        public static int[,] ParseIntPlane(byte[] data, int offset, uint width, uint height, uint[] compParams, uint compressionId)
        {
            CheckPlaneBounds(data, offset, width, height, 4);
            // Case 0: Uncompressed
            int[,] retArray = new int[height, width]; //index it as [y, x] or [row,col]
            var intSize = 4;

            var rowSize = width * intSize;
            for (var y = 0; y < height; y++)
            {
                var rowOffset = offset + y * rowSize;
                for (var x = 0; x < width; x++)
                {
                    var colOffset = rowOffset + x * intSize;
                    retArray[y, x] = BitConverter.ToInt32(data, (int)colOffset);
                }
            }
            return retArray;
        }

    }
}
