/*
 * Holds a parsed header, the plane entries keyed first by plane id and then by plane-type name,
 * and the raw file bytes that entry offsets point into.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SDF
{
    public class SDFFile
    {
        public SDFFile(SDFHeader header, Dictionary<ulong, Dictionary<string, SDFPlaneEntry>> planeEntryDict, byte[] fileData)
        {
            Header = header;
            Planes = planeEntryDict;
            FileData = fileData;
        }

        public SDFHeader Header { get; set; }
        public Dictionary<ulong, Dictionary<string, SDFPlaneEntry>> Planes { get; set; }
        public byte[] FileData { get; set; }

        /// <summary>
        /// Returns {width, height} from CompressionParameters[2] and [3] of the plane's PIXEL_XY_F
        /// entry, or {0, 0} when the id is absent. A plane that lacks that entry throws
        /// KeyNotFoundException.
        /// </summary>
        public uint[] GetPlaneResolution(uint index)
        {
            if(!Planes.ContainsKey(index))
            {
                return new uint[2];
            }
            return new uint[] { Planes[index]["PIXEL_XY_F"].CompressionParameters[2], Planes[index]["PIXEL_XY_F"].CompressionParameters[3] };
        }

        public void BuildMd5PlaneDataHashes()
        {
            foreach (var plane in Planes)
            {
                foreach (var channel in plane.Value.Values)
                {
                    // Entry offsets are relative to Header.BeginPointer, and each channel's
                    // BufferSize bytes from there are hashed.
                    var dataLoc = channel.Offset + this.Header.BeginPointer;
                    var dataSize = channel.BufferSize;
                    channel.MD5DataHash = GetMd5Hash(FileData, (int)dataLoc, (int)dataSize);
                }
            }
        }

        private static string GetMd5Hash(byte[] input, int start, int length)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                var hash = md5.ComputeHash(input, start, length);
                // Produces 32 lowercase hex digits with the separators removed.
                return BitConverter.ToString(hash).Replace("-", "").ToLower();
            }
        }
    }
}
