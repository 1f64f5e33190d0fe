using Drawing = System.Drawing;

namespace DraneNex.Utilities.ColorUtilities
{
    /// <summary>
    /// Mutable RGBA colour with byte channels that converts implicitly to System.Drawing.Color and
    /// can be built from hue, saturation and lightness.
    /// </summary>
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        /// <summary>
        /// A new instance is opaque white, all four channels at 255.
        /// </summary>
        public ColorRGB()
        {
            R = 255;
            G = 255;
            B = 255;
            A = 255;
        }

        public ColorRGB(Drawing.Color value)
        {
            R = value.R;
            G = value.G;
            B = value.B;
            A = value.A;
        }

        public static implicit operator Drawing.Color(ColorRGB rgb)
        {
            return Drawing.Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }

        public static explicit operator ColorRGB(Drawing.Color c)
        {
            return new ColorRGB(c);
        }

        
        // H, S and L input range = 0 ÷ 1.0
        // R, G and B output range = 0 ÷ 255
        public static ColorRGB FromHSL(double H,
                                                 double S,
                                                 double L)
        {
            return FromHSLA(H, S, L, 1.0);
        }

        /// <summary>
        /// H, S, L and A are expected in 0 to 1; only A is clamped, and only from above, so
        /// negative or out-of-range H, S or L reach Convert.ToByte and can throw OverflowException.
        /// </summary>
        public static ColorRGB FromHSLA(double H,
                                                  double S,
                                                  double L,
                                                  double A)
        {
            if (A > 1.0)
                A = 1.0;

            // Init
            double R = L;
            double G = L;
            double B = L;
            // Calc
            double max = (L <= 0.5) ? (L * (1.0 + S)) : (L + S - (L * S));
            // When L is 0, max is 0, so this block is skipped and the result is black without
            // dividing by zero.
            if (max > 0.0)
            {
                double min = L + L - max;
                // (max - min) / max multiplied by max later cancels back to max - min, so p runs
                // linearly from 0 to max - min across each sector.
                double spanRatio = (max - min) / max;
                H *= 6.0;
                // sector is the 60-degree sector 0..5 and sectorFraction the fraction within it.
                // H = 1.0 gives sector 6, which wraps to sector 0: hue 1.0 is hue 0 (red).
                int sector = (int)H % 6;
                double sectorFraction = H - (int)H;
                // Calc RGB
                double p = max * spanRatio * sectorFraction;
                double mid0 = min + p;
                double mid1 = max - p;
                switch (sector)
                {
                    case 0:
                        R = max;
                        G = mid0;
                        B = min;
                        break;
                    case 1:
                        R = mid1;
                        G = max;
                        B = min;
                        break;
                    case 2:
                        R = min;
                        G = max;
                        B = mid0;
                        break;
                    case 3:
                        R = min;
                        G = mid1;
                        B = max;
                        break;
                    case 4:
                        R = mid0;
                        G = min;
                        B = max;
                        break;
                    case 5:
                        R = max; G = min; B = mid1;
                        break;
                }
            }  // if (max > 0.0)
            // Convert.ToByte rounds to the nearest integer with ties to even and throws
            // OverflowException outside 0 to 255.
            return new ColorRGB { R = System.Convert.ToByte(R * 255.0),
                                            G = System.Convert.ToByte(G * 255.0),
                                            B = System.Convert.ToByte(B * 255.0),
                                            A = System.Convert.ToByte(A * 255.0)
                                           };
        }

        // HUE
        public float H
        {
            // GetHue returns degrees 0 to 360, so dividing gives the same 0 to 1 range that
            // FromHSL accepts.
            get { return ((Drawing.Color)this).GetHue() / 360.0f; }
        }

        // SATURATION
        public float S
        {
            get { return ((Drawing.Color)this).GetSaturation(); }
        }

        // LIGHTNESS
        public float L
        {
            // System.Drawing calls HSL lightness "brightness"; this value is (max + min) / 2, the
            // same L used by FromHSL.
            get { return ((Drawing.Color)this).GetBrightness(); }
        }

}
}
