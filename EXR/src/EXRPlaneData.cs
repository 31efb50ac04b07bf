/*
 * Turns a plane entry's interleaved float pixels into a [x, y, channel] array handed to
 * SDFPlaneData.Convert, and reads a single pixel directly from an EXR file through EXRLoader.
 */
using System.IO;
using ImageUtil.tinyEXRLib;
using SDF;
namespace EXR
{
    public class EXRPlaneData
    {
        private EXRPlaneEntry Entry;
        private float[,,] Data;

        public EXRPlaneData(EXRPlaneEntry entry)
        {
            Entry = entry;

            uint width = entry.Width;
            uint height = entry.Height;
            uint channels = entry.Channels;

            // Indexed x first, then y, then channel, sized from the entry's dimensions.
            Data = new float[width, height, channels];
        }

        public static SDFPlaneData Make(EXRFile data, EXRPlaneEntry entry)
        {
            EXRPlaneData res = new EXRPlaneData(entry);

            float[] exrData = entry.FileData;

            for (int y = 0; y < entry.Height; ++y)
                for (int x = 0; x < entry.Width; ++x)
                {
                    // Pixels are stored row by row with Channels floats each; with Channels 4 and
                    // Width 10, pixel (2, 1) starts at 4 * (1 * 10 + 2) = 48, and floats 48 to 50
                    // are copied. Only three channels are copied, so Channels must be at least 3.
                    int ind = (int)(entry.Channels * (y * entry.Width + x));
                    res.Data[x, y, 0] = exrData[ind];
                    res.Data[x, y, 1] = exrData[ind + 1];
                    res.Data[x, y, 2] = exrData[ind + 2];
                }
            return SDFPlaneData.Convert(res.Data);
        }

        /// <summary>
        /// Loads the whole image on each call to read one pixel's first three channels, and throws
        /// an IOException when the image cannot be loaded.
        /// </summary>
        public static float[] GetAt(string exrfileLcl, int px, int py)
        {
            EXRLoader loader = new EXRLoader();
            if (!loader.loadImage(exrfileLcl))
                throw new IOException("Could not load EXR image " + exrfileLcl);

            int width = loader.width();
            int height = loader.height();
            int channels = loader.channels();
            float[] exrData = loader.imageBuffer();

            float[] val = new float[3];
            // Uses the same row-major interleaved layout; px and py must lie inside the image for
            // these indexes to be valid.
            val[0]= exrData[channels * (py * width + px)];
            val[1]= exrData[channels * (py * width + px) + 1];
            val[2]= exrData[channels * (py * width + px) + 2];

            return val;
        }
    }
}
