/*
 * Decodes one pixel, stored as a 16-bit log-luminance word plus two chroma bytes, into
 * non-negative linear RGB floats. The constructor fixes the luminance scale and the bit that
 * carries the sign. ToRgb then converts log to linear, turns chroma into XYZ and applies a fixed
 * matrix.
 */
using System;

namespace SDF
{
    public class LogLUVHelper
    {
        private float YScale;
        private float YRcpScale;
        private int YShift;
        private int YTableSize;
        private float YBias;
        private static float rcp410 = 1 / 410f;

        /// <summary>
        /// Defaults are scale 256 and sign bit 15, so YBias = 0.5 * 32768 / 256 = 64.
        /// </summary>
        public LogLUVHelper() : this(256, 15) { }

        public LogLUVHelper(float yScale, int yShift)
        {
            this.YScale = yScale;
            this.YRcpScale = 1 / yScale;
            this.YShift = yShift;
            this.YTableSize = 1 << yShift;
            this.YBias = 0.5f * YTableSize * YRcpScale;
        }

        public float[] ToRgb(ushort loglum, byte u, byte v)
        {
            float r, g, b;
            // This clears only the sign bit, and y = 0 means zero luminance. With the defaults, y
            // = 16384 gives 2^(16384.5 / 256 - 64) ≈ 1.001.
            var y = loglum & ~(1u << YShift);
            if (y != 0)
            {
                r = (float)Math.Pow(2, (0.5f + y) * YRcpScale - YBias);
                if ((loglum & (1u << YShift)) != 0)
                {
                    r = -r;
                }
            }
            else
            {
                r = 0;
            }

            var uv = (u + .5f) * rcp410;
            var vv = (v + .5f) * rcp410;

            // This converts CIE u'v' chromaticity to xy. Here r holds luminance Y, and g and b
            // become X and Z.
            var x = 1f / (6f * uv - 16f * vv + 12f);
            var xx = 9f * uv * x;
            var yy = 4f * vv * x;

            var rcpYy = 1f / yy;
            b = r * (1 - xx - yy) * rcpYy;
            g = r * xx * rcpYy;

            float rout, gout, bout;
            rout = 2.69f * g - 1.276f * r - 0.414f * b;
            gout = -1.022f * g + 1.978f * r + 0.044f * b;
            bout = 0.061f * g - 0.224f * r + 1.163f * b;

            rout = Math.Max(0, rout);
            gout = Math.Max(0, gout);
            bout = Math.Max(0, bout);
            return new[] { rout, gout, bout };
        }

    }
}
