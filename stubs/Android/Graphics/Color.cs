// Stand-in for Mono.Android: an ARGB color value.
using System;
using System.Globalization;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public static Color White
        {
            get { return new Color(-1); }
        }

        public static Color Red
        {
            get { return new Color(unchecked((int)0xFFFF0000)); }
        }

        public static Color Argb(int alpha, int red, int green, int blue)
        {
            return new Color((alpha << 24) | (red << 16) | (green << 8) | blue);
        }

        public static Color Rgb(int red, int green, int blue)
        {
            return Argb(255, red, green, blue);
        }

        // #RGB, #ARGB, #RRGGBB or #AARRGGBB.
        public static Color ParseColor(string colorString)
        {
            // Short forms are widened and color names throw here; Android's parseColor takes names
            // and rejects #RGB.
            var hex = colorString.TrimStart('#');
            if (hex.Length <= 4)
            {
                hex = string.Concat(Array.ConvertAll(hex.ToCharArray(), c => new string(c, 2)));
            }
            if (!colorString.StartsWith("#") || (hex.Length != 6 && hex.Length != 8))
            {
                throw new ArgumentException("Unknown color " + colorString);
            }
            var value = uint.Parse(hex, NumberStyles.HexNumber);
            return new Color(unchecked((int)(hex.Length == 6 ? value | 0xFF000000 : value)));
        }

        public int ToArgb()
        {
            return argb;
        }

        public override string ToString()
        {
            return "#" + argb.ToString("X8");
        }
    }
}
