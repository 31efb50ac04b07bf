/*
 * Parses an SDF file held wholly in memory: a fixed-layout header at the start, then a packed
 * table of plane entries right after it, each field read with BitConverter in the machine's byte
 * order. Import runs the steps in order, because the header's plane count sets how many entries
 * are read. The entries are then grouped by Id and plane type, and the raw bytes go into the
 * result with the parsed parts.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

namespace SDF
{
    public class Importer
    {
        public static SDFFile Import(string path)
        {
            // Read the entire file to a byte array
            byte[] fileData = File.ReadAllBytes(path);

            // Read the first 128 bytes as a Header
            SDFHeader header = ReadHeaderFromStart(fileData);

            // Read the Plane Entries after the header
            List<SDFPlaneEntry> planeEntriesArray = ReadPlaneEntries(fileData, header.NumPlanes);
            Dictionary<ulong, Dictionary<string, SDFPlaneEntry>> planeEntryDict = MakePlaneEntryDictFromList(planeEntriesArray);

            return new SDFFile(header, planeEntryDict, fileData);
        }

        public static SDFHeader ReadHeaderFromStart(byte[] fileData)
        {
            // Version joins the ASCII bytes 0 to 6, and byte 7 is never read; counts and pointers
            // follow at 8, 12, 16, 24 and 32, so a file under 40 bytes throws here.
            string version = System.Text.Encoding.ASCII.GetString(fileData, 0, 3) + System.Text.Encoding.ASCII.GetString(fileData, 3, 4);
            var numPlanes = BitConverter.ToUInt32(fileData, 8);
            var maxPlanes = BitConverter.ToUInt32(fileData, 12);
            var metadataPointer = BitConverter.ToUInt64(fileData, 16);
            var beginPointer = BitConverter.ToUInt64(fileData, 24);
            var nextPointer = BitConverter.ToUInt64(fileData, 32);

            return new SDFHeader
            {
                Version = version,
                NumPlanes = numPlanes,
                MaxPlanes = maxPlanes,
                MetadataPointer = metadataPointer,
                BeginPointer = beginPointer,
                NextPointer = nextPointer
            };
        }

        public static List<SDFPlaneEntry> ReadPlaneEntries(byte[] fileData, uint numPlanes)
        {
            // Zero planes skips the check and yields an empty list; otherwise a count whose table
            // would run past the end throws before any entry is read.
            if (numPlanes > 0 && SDFHeader.TotalSize + SDFPlaneEntry.TotalSize * numPlanes > fileData.Length)
            {
                throw new ArgumentOutOfRangeException(nameof(numPlanes));
            }

            // Calculate the addresses
            var addresses = Enumerable.Range(0, (int)numPlanes)
                .Select(x => SDFHeader.TotalSize + SDFPlaneEntry.TotalSize * x); //addresses of each struct;

            // Entry x starts at SDFHeader.TotalSize plus x entry sizes, so the third entry (x = 2)
            // sits two entry sizes past the header.
            return addresses.Select(x => ReadPlaneEntry(fileData, x))
                            .ToList();
        }

        public static SDFPlaneEntry ReadPlaneEntry(byte[] fileData, int offset)
        {
            // Fields are packed with no gaps, ending with four 32-bit parameters at 40 to 52, so
            // 56 bytes are read per entry.
            var id = BitConverter.ToUInt64(fileData, offset);
            var runtimeState = BitConverter.ToUInt16(fileData, offset + 8);
            var planeTypeId = BitConverter.ToUInt16(fileData, offset + 10);
            var compressionId = BitConverter.ToUInt32(fileData, offset + 12);
            var offsetRel = BitConverter.ToUInt64(fileData, offset + 16);
            var bufferSize = BitConverter.ToUInt64(fileData, offset + 24);
            var burtleHash = BitConverter.ToUInt64(fileData, offset + 32);
            var compParam1 = BitConverter.ToUInt32(fileData, offset + 40);
            var compParam2 = BitConverter.ToUInt32(fileData, offset + 44);
            var compParam3 = BitConverter.ToUInt32(fileData, offset + 48);
            var compParam4 = BitConverter.ToUInt32(fileData, offset + 52);
            var compParams = new uint[] { compParam1, compParam2, compParam3, compParam4 };

            // Offset keeps the stored value, with no header or entry position added.
            return new SDFPlaneEntry()
            {
                Id = id,
                RuntimeState = runtimeState,
                PlaneTypeId = planeTypeId,
                CompressionId = compressionId,
                Offset = offsetRel,
                BufferSize = bufferSize,
                BurtleHash = burtleHash,
                CompressionParameters = compParams
            };
        }

        public static Dictionary<ulong, Dictionary<string, SDFPlaneEntry>> MakePlaneEntryDictFromList(List<SDFPlaneEntry> unorderedPlanes)
        {
            Dictionary<ulong, Dictionary<string, SDFPlaneEntry>> orderedPlanes = new Dictionary<ulong, Dictionary<string, SDFPlaneEntry>>();

            foreach (var plane in unorderedPlanes)
            {
                if (!orderedPlanes.ContainsKey(plane.Id))
                {
                    orderedPlanes.Add(plane.Id, new Dictionary<string, SDFPlaneEntry>());
                }
                // PlaneType is not assigned in ReadPlaneEntry, which fills only PlaneTypeId; two
                // entries with the same Id and PlaneType make Add throw.
                orderedPlanes[plane.Id].Add(plane.PlaneType, plane);
            }

            return orderedPlanes;
        }
    }
}
