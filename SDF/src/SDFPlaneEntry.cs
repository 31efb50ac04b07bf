/*
 * Describes one 64-byte plane-entry record. The trailing comments give each field's byte offset
 * within it, and PlaneTypeId indexes PlaneTypes to name the data a plane holds.
 */
namespace SDF
{
    /// <summary>
    /// 64 Bytes
    /// </summary>
    public class SDFPlaneEntry
    {
        public static int TotalSize = 64;
        public static string[] PlaneTypes = {
                "PIXEL_XY_F",
                "FOREGROUND_RGB_F",
                "BACKGROUND_RGB_F",
                "ALPHA_RGB_F",
                "ALPHA_F",
                "DEPTH_F",
                "POSITION_XYZ_F",
                "NORMAL_XYZ_F",
                "LDR_BACKGROUND_RGB_F",
                "OBJECT_ID_I",
                "MATERIAL_ID_I"
            };
        public ulong BurtleHash { get; set; } //0x20
        public uint CompressionId { get; set; } //0x0C
        public ulong Id { get; set; } //0x00
        public ulong Offset { get; set; } //0x10
        /// <summary>
        /// For PIXEL_XY_F entries, elements 2 and 3 hold width and height. For LogLUV planes,
        /// elements 0 and 1 hold the luminance scale and the sign-bit position.
        /// </summary>
        public uint[] CompressionParameters { get; set; } //0x28
        public ushort PlaneTypeId { get; set; } //0x0A
        public ushort RuntimeState { get; set; } //0x08
        public ulong BufferSize { get; set; } //0x18
        public string MD5DataHash { get; set; }
        public SDFPlaneData SDFPlaneData { get; set; }

        /// <summary>
        /// Throws IndexOutOfRangeException for ids 11 and above.
        /// </summary>
        public string PlaneType { get { return PlaneTypes[PlaneTypeId]; } }

    }
}
