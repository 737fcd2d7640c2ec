// Stand-in for Mono.Android: the device's screen, a 720x1280 xhdpi phone.
namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; } = 2f;

        public int HeightPixels { get; } = 1280;
    }
}
