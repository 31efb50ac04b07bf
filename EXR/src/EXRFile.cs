/*
 * Holds a parsed header together with plane entries keyed first by plane id and then by plane type
 * name, and reads a plane's resolution from its "position" entry.
 */
using System.Collections.Generic;

namespace EXR
{
    public class EXRFile
    {
        public EXRFile(EXRHeader header,Dictionary<ulong, Dictionary<string, EXRPlaneEntry>> planeEntryDict)
        {
            Header = header;
            Planes = planeEntryDict;
        }

        //This is just the same as the EXRPlaneEntry position Resolution.
        public uint[] GetPlaneResolution(uint index)
        {
            // An unknown index yields {0, 0}; otherwise the pair is height then width.
            if (!Planes.ContainsKey(index))
                return new uint[2];
            else
            {
                return new uint[] { Planes[index]["position"].Height, Planes[index]["position"].Width };
            }
        }

        public EXRHeader Header { get; set; }
        public Dictionary<ulong, Dictionary<string,EXRPlaneEntry>> Planes { get; set; }


    }
}
