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

        public bool Indeterminate { get; set; } = true;

        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate, bool cancelable)
        {
            var dialog = new ProgressDialog(context) { Indeterminate = indeterminate };
            dialog.SetTitle(title);
            dialog.SetMessage(message);
            dialog.SetCancelable(cancelable);
            dialog.Show();
            return dialog;
        }
    }
}
