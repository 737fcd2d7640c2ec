/*
 * A dialog fragment that shows a title, a text, an image and up to two buttons, built from values
 * NewInstance stores in its arguments bundle. OnCreate reads those values back, and OnCreateDialog
 * inflates one of two layouts and wires the buttons. OnCreateView applies the cancelable setting
 * to the dialog. Pressing a button dismisses the dialog and reports Positive or Negative through
 * ActionCallback, and every dismissal raises OnDismissEvent.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using System;
using Button = Android.Widget.Button;
using DialogFragment = Android.Support.V4.App.DialogFragment;

namespace EvdeRen.Droid
{
    public class HelpDialog : DialogFragment
    {
        /// <summary>
        /// Both callbacks start as empty delegates, so invoking them with no subscriber does
        /// nothing rather than fail.
        /// </summary>
        public Action OnDismissEvent = () => { };

        public Action<ActionButtonEnum> ActionCallback = (b) => { };

        private string _titleText;
        private string _contentText;
        private string _positiveBtnText;
        private string _negativeBtnText;
        private int _drawableId;
        private bool _drawableOnTop;
        private bool _cancelable;

        /// <summary>
        /// The values go into Arguments, not fields, so they are available again when the fragment
        /// is recreated from saved state. The default empty negativeBtn hides the cancel button.
        /// </summary>
        public static HelpDialog NewInstance(string content, string title, int drawableId, string positiveBtn, string negativeBtn = "", bool drawableOnTop = false, bool cancelable = true)
        {
            HelpDialog dialogFragment = new HelpDialog();
            Bundle args = new Bundle();
            args.PutString("dialog_content", content);
            args.PutString("dialog_title", title);
            args.PutString("dialog_positive_btn", positiveBtn);
            args.PutString("dialog_negative_btn", negativeBtn);
            args.PutBoolean("dialog_drawable_on_top", drawableOnTop);
            args.PutInt("dialog_drawable", drawableId);
            args.PutBoolean("dialog_cancelable", cancelable);
            dialogFragment.Arguments = args;
            return dialogFragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _titleText = Arguments.GetString("dialog_title");
            _contentText = Arguments.GetString("dialog_content");
            _positiveBtnText = Arguments.GetString("dialog_positive_btn");
            _negativeBtnText = Arguments.GetString("dialog_negative_btn");
            _drawableId = Arguments.GetInt("dialog_drawable");
            _drawableOnTop = Arguments.GetBoolean("dialog_drawable_on_top");
            _cancelable = Arguments.GetBoolean("dialog_cancelable");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The dialog has already been built by OnCreateDialog at this point, so both
            // touch-outside cancelling and back-button cancelling can be set here.
            Dialog.SetCanceledOnTouchOutside(_cancelable);
            Cancelable = _cancelable;

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // drawableOnTop picks the alternate layout and also gives the image a 15 dp top
            // padding further down.
            int resourceId = _drawableOnTop ? Resource.Layout.HelpDialogV2 : Resource.Layout.HelpDialog;
            View infoView = Activity.LayoutInflater.Inflate(resourceId, null);

            TextView title = infoView.FindViewById<TextView>(Resource.Id.title);
            title.Text = _titleText;
            // A null or empty title hides the title view instead of leaving a blank line.
            title.Visibility = String.IsNullOrEmpty(_titleText) ? ViewStates.Gone : ViewStates.Visible;

            TextView description = infoView.FindViewById<TextView>(Resource.Id.description);
            description.Text = _contentText;

            title.Typeface = description.Typeface = TypeFaces.GetTypeFace(Context, "Roboto-Regular.ttf");

            ImageView illustration = infoView.FindViewById<ImageView>(Resource.Id.illustration);
            illustration.SetImageResource(_drawableId);
            illustration.SetPadding(illustration.PaddingLeft, _drawableOnTop ? MultipleScreens.DpToPx(15) : illustration.PaddingTop, illustration.PaddingRight, illustration.PaddingBottom);

            Button ok = (Button)infoView.FindViewById(Resource.Id.OkButton);
            Button cancel = (Button)infoView.FindViewById(Resource.Id.CancelButton);
            Button action = (Button)infoView.FindViewById(Resource.Id.ActionButton);
            // The third button is always hidden by this dialog.
            action.Visibility = ViewStates.Gone;

            // An empty negative text hides the cancel button, just as an empty positive text hides
            // OK below. With both texts empty, the dialog can only close by cancelling, if that is
            // allowed.
            cancel.Visibility = String.IsNullOrEmpty(_negativeBtnText) ? ViewStates.Gone : ViewStates.Visible;
            cancel.Text = _negativeBtnText;
            cancel.Click += (sender, e) =>
            {
                // Each button dismisses the dialog first and then reports which button was
                // pressed.
                Dismiss();
                ActionCallback(ActionButtonEnum.Negative);
            };

            ok.Text = _positiveBtnText;
            ok.Visibility = String.IsNullOrEmpty(_positiveBtnText) ? ViewStates.Gone : ViewStates.Visible;
            ok.Click += (sender, e) =>
            {
                Dismiss();
                ActionCallback(ActionButtonEnum.Positive);
            };

            AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
            builder.SetView(infoView);
            return builder.Create();
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            // This runs on every dismissal, including a back press or outside touch when
            // cancelable, not only after a button press.
            base.OnDismiss(dialog);
            OnDismissEvent();
        }
    }
}
