using System.Collections.Generic;
using Android.Content;
using Android.Graphics;

namespace EvdeRen.Droid
{
    /// <summary>
    /// The app's fonts from its assets, each loaded once.
    /// </summary>
    public static class TypeFaces
    {
        private static readonly Dictionary<string, Typeface> typefaces = new Dictionary<string, Typeface>();

        public static Typeface GetTypeFace(Context context, string fontName)
        {
            // The lock keeps concurrent callers from loading one font twice or writing the
            // dictionary at once.
            lock (typefaces)
            {
                Typeface typeface;
                if (!typefaces.TryGetValue(fontName, out typeface))
                {
                    // Fonts load from "fonts/" plus the name. The cache is keyed by the name
                    // exactly as given, and entries are never removed.
                    typeface = Typeface.CreateFromAsset(context.Assets, "fonts/" + fontName);
                    typefaces[fontName] = typeface;
                }
                return typeface;
            }
        }
    }
}
