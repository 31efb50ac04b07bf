/*
 * Plain property bag for an EXR result's header: job identity, plane, sensor and environment
 * counts, request status and timings.
 */
using System;

namespace EXR
{
    public class EXRHeader
    {
        public EXRHeader()
        {
        }

        public int Version { get; set; }
        public string JobId { get; set; }
        public uint NumPlanes { get; set; }
		public uint NumSensors { get; set; }
		public uint NumEnvironments { get; set; }
		public uint MaxPlanes { get; set; }
        public string Response { get; set; }
        public string Status { get; set; }
        public double ETA { get; set; }
        public string Error { get; set; }
        public double QueuedTime { get; set; }
        public double RenderTime { get; set; }

        /// <summary>
        /// A writable static field shared by every instance, not a constant, starting at 128.
        /// </summary>
        public static int TotalSize = 128;
    }
}
