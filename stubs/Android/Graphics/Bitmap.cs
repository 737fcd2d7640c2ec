// Stand-in for Mono.Android: a bitmap decoded from a drawable resource keeps only its id and size.
namespace Android.Graphics
{
    public class Bitmap : Java.Lang.Object
    {
        internal int ResourceId { get; set; }

        public int Width { get; internal set; }

        public int Height { get; internal set; }
    }

    public static class BitmapFactory
    {
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id)
        {
            return new Bitmap { ResourceId = id, Width = 96, Height = 96 };
        }
    }
}
