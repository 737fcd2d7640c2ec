// Stand-in for Mono.Android: an alert with a spinning progress bar beside its message.
using Android.Content;
using Android.Widget;

namespace Android.App
{
    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context)
        {
            SetView(new ProgressBar(context));
        }
    }
}
