using System;
using System.Drawing;

namespace GarmeDor.PointsOnACanvas.Operations
{
    /// <summary>
    /// Colour helper for the colour sliders and pickers: the HSL value type and its conversions
    /// to and from RGB.
    /// </summary>
    public class AppColorOperations
    {
        #region HSL

        /// <summary>
        /// Hue, saturation and luminance, each from 0 to 1. H is the fraction of the colour circle
        /// (0 and 1 are red). L is the brightness of the colour: with S = 1 and L = 1 the hue is
        /// at full strength, so (0, 1, 1) is pure red, as frmHorizontalColorPicker's designer
        /// pairs it with Color.Red; L = 0 is black and S = 0 a grey of brightness L.
        /// </summary>
        public class HSL
        {
            double _h;
            double _s;
            double _l;

            public HSL()
            {
                _h = 0;
                _s = 0;
                _l = 0;
            }

            public HSL(double h, double s, double l)
            {
                H = h;
                S = s;
                L = l;
            }

            /// <summary>
            /// Values outside 0..1 are clamped to the nearest end.
            /// </summary>
            public double H
            {
                get { return _h; }
                set { _h = Clamp(value); }
            }

            public double S
            {
                get { return _s; }
                set { _s = Clamp(value); }
            }

            public double L
            {
                get { return _l; }
                set { _l = Clamp(value); }
            }

            private static double Clamp(double value)
            {
                return Math.Max(0, Math.Min(1, value));
            }
        }

        #endregion

        #region Conversions

        /// <summary>
        /// Converts an RGB colour to HSL; alpha is dropped. A grey has no hue, so H is 0 for it.
        /// </summary>
        public static HSL RgbToHsl(Color color)
        {
            double r = color.R / 255.0;
            double g = color.G / 255.0;
            double b = color.B / 255.0;

            double max = Math.Max(r, Math.Max(g, b));
            double min = Math.Min(r, Math.Min(g, b));
            double delta = max - min;

            double h = 0;
            if (delta > 0)
            {
                if (max == r)
                {
                    h = (g - b) / delta;
                }
                else if (max == g)
                {
                    h = 2 + (b - r) / delta;
                }
                else
                {
                    h = 4 + (r - g) / delta;
                }
                h = h / 6;
                if (h < 0)
                {
                    h = h + 1;
                }
            }

            double s = (max > 0) ? delta / max : 0;

            return new HSL(h, s, max);
        }

        /// <summary>
        /// Converts HSL to an opaque RGB colour.
        /// </summary>
        public static Color HslToRgb(HSL hsl)
        {
            double v = hsl.L;
            double s = hsl.S;
            // H = 1 is the same point on the circle as H = 0.
            double h = (hsl.H >= 1 ? 0 : hsl.H) * 6;

            int sector = (int)Math.Floor(h);
            double fraction = h - sector;

            double p = v * (1 - s);
            double q = v * (1 - s * fraction);
            double t = v * (1 - s * (1 - fraction));

            double r, g, b;
            switch (sector)
            {
                case 0: r = v; g = t; b = p; break;
                case 1: r = q; g = v; b = p; break;
                case 2: r = p; g = v; b = t; break;
                case 3: r = p; g = q; b = v; break;
                case 4: r = t; g = p; b = v; break;
                default: r = v; g = p; b = q; break;
            }

            return Color.FromArgb(ToByte(r), ToByte(g), ToByte(b));
        }

        private static int ToByte(double value)
        {
            return (int)Math.Round(value * 255);
        }

        #endregion
    }
}
