/*
 * Decodes one plane entry's bytes into a typed array. Make reads width and height from the same
 * plane's PIXEL_XY_F entry and picks a subclass by PlaneTypeId. Each subclass constructor locates
 * the data at Header.BeginPointer plus the entry's Offset and reads it, mostly through
 * PlaneDataDecompressor. Convert instead wraps an already decoded float array.
 */
using System;

namespace SDF
{
    public abstract class SDFPlaneData
    {
        public static SDFPlaneData Make(SDFFile data, SDFPlaneEntry entry)
        {
            // Throws KeyNotFoundException if the plane has no PIXEL_XY_F entry, even when the
            // given entry is of another type.
            var width = data.Planes[entry.Id]["PIXEL_XY_F"].CompressionParameters[2];
            var height = data.Planes[entry.Id]["PIXEL_XY_F"].CompressionParameters[3];
            // Ids follow the order of SDFPlaneEntry.PlaneTypes. Id 0 is the pixel XY pair; 1 to 3,
            // 6 and 7 are three-float planes; 4 and 5 are single floats; 8 is three bytes; 9 and
            // 10 are integers. Any other id returns null.
            switch (entry.PlaneTypeId)
            {
                case 0: //Float2
                    return new SDFPlaneDataFloat2(data, entry, width, height);
                case 1: //float3
                    return new SDFPlaneDataFloat3(data, entry, width, height);
                case 2: //float3
                    return new SDFPlaneDataFloat3(data, entry, width, height);
                case 3: //float3
                    return new SDFPlaneDataFloat3(data, entry, width, height);
                case 4: //float
                    return new SDFPlaneDataFloat(data, entry, width, height);
                case 5: //Float
                    return new SDFPlaneDataFloat(data, entry, width, height);
                case 6: //float3
                    return new SDFPlaneDataFloat3(data, entry, width, height);
                case 7: //float3
                    return new SDFPlaneDataFloat3(data, entry, width, height);
                case 8: //byte3
                    return new SDFPlaneDataByte3(data, entry, width, height);
                case 9: //Int
                    return new SDFPlaneDataInt(data, entry, width, height);
                case 10: //Int
                    return new SDFPlaneDataInt(data, entry, width, height);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The array must be indexed [row, column, channel], and the result has no Entry.
        /// </summary>
        public static SDFPlaneData Convert(float[,,] exrdata)
        {
            return new SDFPlaneDataFloat3(exrdata);
        }

        public SDFPlaneEntry Entry { get; set; }
    }

    public class SDFPlaneDataFloat : SDFPlaneData
    {
        public SDFPlaneDataFloat(SDFFile data, SDFPlaneEntry entry, uint width, uint height)
        {
            Entry = entry;
            // This class reads inline rather than through PlaneDataDecompressor, so it keeps its
            // own bounds check on the same rule. For example, 1000 bytes with start 200 leave 200
            // floats, so width 10 allows a height of up to 20.
            var start = data.Header.BeginPointer + entry.Offset;
            var floatSize = 4;
            var rowSize = width * floatSize;

            var available = (ulong)data.FileData.Length;
            if (start > available || (width != 0 && height > (available - start) / (ulong)floatSize / width))
                throw new ArgumentOutOfRangeException(nameof(entry));

            // Case 0: Uncompressed
            Data = new float[height, width]; //index it as [y, x] or [row,col]

            for (var y = 0; y < height; y++)
            {
                // start is cast to long so the byte offset is computed in 64 bits before the final
                // int cast.
                var rowOffset = (long)start + (y * rowSize);
                for (var x = 0; x < width; x++)
                {
                    var colOffset = rowOffset + x * floatSize;
                    Data[y, x] = BitConverter.ToSingle(data.FileData, (int)colOffset);
                }
            }
        }

        public float[,] Data { get; set; }
    }

    public class SDFPlaneDataFloat2 : SDFPlaneData
    {
        public SDFPlaneDataFloat2(SDFFile data, SDFPlaneEntry entry, uint width, uint height)
        {
            Entry = entry;
            // The sum is cast to int. PlaneDataDecompressor rejects a negative result or a buffer
            // that is too short, and returns null for unknown compression ids.
            Data = PlaneDataDecompressor.ParseFloat2Plane(data.FileData, (int)(data.Header.BeginPointer + entry.Offset), width, height, entry.CompressionParameters, entry.CompressionId);
        }

        public float[,,] Data { get; set; }
    }

    public class SDFPlaneDataFloat3 : SDFPlaneData
    {
        public SDFPlaneDataFloat3(SDFFile data, SDFPlaneEntry entry, uint width, uint height)
        {
            Entry = entry;
            Data = PlaneDataDecompressor.ParseFloat3Plane(data.FileData, (int)(data.Header.BeginPointer + entry.Offset), width, height, entry.CompressionParameters, entry.CompressionId);
        }

        /// <summary>
        /// Used by Convert; Entry stays null.
        /// </summary>
        public SDFPlaneDataFloat3(float[,,] data)
        {
            Data = data;
        }

        public float[,,] Data { get; set; }
    }

    public class SDFPlaneDataByte3 : SDFPlaneData
    {
        public SDFPlaneDataByte3(SDFFile data, SDFPlaneEntry entry, uint width, uint height)
        {
            Entry = entry;
            // Byte planes do not read the compression id or parameters.
            Data = PlaneDataDecompressor.ParseByte3Plane(data.FileData, (int)(data.Header.BeginPointer + entry.Offset), width, height, entry.CompressionParameters, entry.CompressionId);
        }

        public byte[,,] Data { get; set; }
    }

    public class SDFPlaneDataInt : SDFPlaneData
    {
        public SDFPlaneDataInt(SDFFile data, SDFPlaneEntry entry, uint width, uint height)
        {
            Entry = entry;
            Data = PlaneDataDecompressor.ParseIntPlane(data.FileData, (int)(data.Header.BeginPointer + entry.Offset), width, height, entry.CompressionParameters, entry.CompressionId);
        }

        public int[,] Data { get; set; }
    }
}
