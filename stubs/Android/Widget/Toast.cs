// Stand-in for Mono.Android: a shown toast goes to the device, which prints it over the next screen.
using Android.App;
using Android.Content;

namespace Android.Widget
{
    public class Toast : Java.Lang.Object
    {
        readonly string text;

        Toast(string text)
        {
            this.text = text;
        }

        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(text);
        }

        public void Show()
        {
            ActivityThread.ShowToast(text);
        }
    }
}
