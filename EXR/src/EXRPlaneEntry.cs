/*
 * Describes one plane: its type name, pixel buffer with dimensions and channel count, progress and
 * status, file paths and sensor values.
 */
using System;
using System.Collections.Generic;

namespace EXR
{
    public class EXRPlaneEntry
    {
        public EXRPlaneEntry()
        {
        }

        /// <summary>
        /// Each type name's position here is its numeric id, so reordering the array changes every
        /// PlaneTypeId.
        /// </summary>
        public static string[] PlaneTypes = new string[]{ "position", "result", "preview.0", "preview.1", "INVALID"};

        public ulong Id { get; set; }
        public string PlaneType { get; set; }
        public float[] FileData { get; set; }
        public uint Width { get; set; }
        public uint Height { get; set; }
        public uint Channels { get; set; }
        public EXRPlaneData EXRPlaneData { get; set; }
        public double Progress { get; set; }
        public string Status { get; set; }

        public string FilePath { get; set; }
        public string FilePathLcl { get; set; }
        public bool SaveExr { get; set; }
        public List<List<decimal>> Sensors { get; set; }

        public int PlaneTypeId {
            get
            {
                // Returns the name's index in PlaneTypes, e.g. "result" gives 1 and "INVALID"
                // gives 4; an unlisted name gives -1.
                return Array.IndexOf(PlaneTypes, this.PlaneType);
            }
        }
    }
}
