// Stand-in for Mono.Android: nothing is drawn on the device, so drawing calls are accepted and dropped.
namespace Android.Graphics
{
    public class Canvas : Java.Lang.Object
    {
        public bool ClipRect(float left, float top, float right, float bottom)
        {
            return true;
        }

        public void DrawColor(Color color)
        {
        }

        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint)
        {
        }

        public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint)
        {
        }
    }
}
