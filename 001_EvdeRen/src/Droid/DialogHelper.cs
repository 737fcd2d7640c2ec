using System;
using Android.App;
using Android.Support.V4.App;

namespace EvdeRen.Droid
{
    /// <summary>
    /// Alerts are HelpDialogs shown through the support fragment manager; an alert with no button
    /// text gets an OK button.
    /// </summary>
    public static class DialogHelper
    {
        public static void ShowOkAlert(FragmentActivity activity, string message, string title)
        {
            // Goes through ShowAlert with no callback and an empty tag.
            ShowAlert(activity, message, title, "OK", "", "", null, "", false, true);
        }

        public static void ShowAlert(FragmentActivity activity, string message, string title, string positiveButton, string negativeButton, string neutralButton,
            Action<ActionButtonEnum> callback, string tag, bool drawableOnTop, bool cancelable)
        {
            // The neutral button text is not passed on, and image id 0 is sent.
            Show(activity, message, title, 0, positiveButton, negativeButton, null, callback, tag, drawableOnTop, cancelable);
        }

        public static void ShowOkAlertWithImage(FragmentActivity activity, string message, int drawableId, string title, string positiveButton, string negativeButton,
            Action onDismiss, Action<ActionButtonEnum> callback, bool drawableOnTop, bool cancelable)
        {
            // Only this path and ShowOkAlert ensure an OK button. ShowAlert passes its button
            // texts as given.
            Show(activity, message, title, drawableId, string.IsNullOrEmpty(positiveButton) ? "OK" : positiveButton, negativeButton, onDismiss, callback, "", drawableOnTop, cancelable);
        }

        public static ProgressDialog ShowProgress(Activity activity, string message, bool cancelable)
        {
            var dialog = new ProgressDialog(activity);
            dialog.SetMessage(message);
            dialog.SetCancelable(cancelable);
            dialog.Show();
            return dialog;
        }

        public static void DismissProgress(ProgressDialog dialog)
        {
            // Can be called with null or an already dismissed dialog.
            if (dialog != null && dialog.IsShowing)
            {
                dialog.Dismiss();
            }
        }

        private static void Show(FragmentActivity activity, string message, string title, int drawableId, string positiveButton, string negativeButton,
            Action onDismiss, Action<ActionButtonEnum> callback, string tag, bool drawableOnTop, bool cancelable)
        {
            var dialog = HelpDialog.NewInstance(message, title, drawableId, positiveButton, negativeButton, drawableOnTop, cancelable);
            // Handlers are set only when given, so a null argument leaves the dialog's own values
            // alone.
            if (onDismiss != null)
                dialog.OnDismissEvent = onDismiss;
            if (callback != null)
                dialog.ActionCallback = callback;
            dialog.Show(activity.SupportFragmentManager, tag);
        }
    }
}
