/*
 * Holds the fixed 128-byte file header. The trailing comments give each field's byte offset, and
 * BeginPointer is the base added to every plane entry's Offset.
 */
using System;

namespace SDF
{
    /// <summary>
    /// 128 bytes
    /// </summary>
    public class SDFHeader
    {
        public static int TotalSize = 128;
        public string Version { get; set; } //0x00
        public uint NumPlanes { get; set; } //0x08
        public uint MaxPlanes { get; set; } //0x0C
        public ulong MetadataPointer { get; set; } //0x10
        public ulong BeginPointer { get; set; } //0x18
        public ulong NextPointer { get; set; } //0x20
    }
}
