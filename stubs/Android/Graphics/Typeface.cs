// Stand-in for Mono.Android: a typeface is only its name.
namespace Android.Graphics
{
    public class Typeface : Java.Lang.Object
    {
        Typeface(string name)
        {
            Name = name;
        }

        internal string Name { get; }

        public static Typeface CreateFromAsset(Android.Content.Res.AssetManager mgr, string path)
        {
            return new Typeface(path);
        }
    }
}
