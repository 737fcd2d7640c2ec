// Stand-in for Mono.Android: paint settings; text is measured at 0.55 em a character.
namespace Android.Graphics
{
    public class Paint : Java.Lang.Object
    {
        public bool AntiAlias { get; set; }

        public Color Color { get; set; }

        public float TextSize { get; set; }

        public float StrokeWidth { get; set; }

        /// <summary>
        /// The style is ignored here; Android's Paint keeps it for drawing.
        /// </summary>
        public void SetStyle(Style style)
        {
        }

        public Typeface SetTypeface(Typeface typeface)
        {
            return typeface;
        }

        public Xfermode SetXfermode(Xfermode xfermode)
        {
            return xfermode;
        }

        public float MeasureText(string text)
        {
            return (text ?? "").Length * TextSize * 0.55f;
        }

        public sealed class Style : Java.Lang.Object
        {
            public static readonly Style FillAndStroke = new Style();
        }
    }

    public class Xfermode : Java.Lang.Object
    {
    }

    public class PorterDuffXfermode : Xfermode
    {
        public PorterDuffXfermode(PorterDuff.Mode mode)
        {
        }
    }

    public class PorterDuff : Java.Lang.Object
    {
        public sealed class Mode : Java.Lang.Object
        {
            public static readonly Mode SrcIn = new Mode();
            public static readonly Mode Overlay = new Mode();
        }
    }
}
