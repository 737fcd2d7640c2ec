using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using EvdeRen.Data;
using EvdeRen.Logic;

namespace EvdeRen.Droid
{
    /// <summary>
    /// The lock screen: four digits typed on the pad are checked against the stored passcode.
    /// Subclasses change what a full digit row does.
    /// </summary>
    [Activity(Name = "com.torrovan.evderen.material.PasscodeActivity",
        Theme = "@style/ThemeLight",
        LaunchMode = LaunchMode.SingleTop,
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class PasscodeActivity : CustomActivity
    {
        /// <summary>
        /// The length matches the four digit images.
        /// </summary>
        private const int PasscodeLength = 4;

        private ImageView[] _digitViews;
        protected Button _cancelBtn;
        protected TextView TextHeader;
        protected readonly List<int> Digits = new List<int>();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.passcode_activity);

            TextHeader = FindViewById<TextView>(Resource.Id.passcode_text_header);
            _digitViews = new[]
            {
                FindViewById<ImageView>(Resource.Id.passcode_img_first_digit),
                FindViewById<ImageView>(Resource.Id.passcode_img_second_digit),
                FindViewById<ImageView>(Resource.Id.passcode_img_third_digit),
                FindViewById<ImageView>(Resource.Id.passcode_img_forth_digit)
            };
            var digitButtons = new[]
            {
                Resource.Id.passcode_btn_0, Resource.Id.passcode_btn_1, Resource.Id.passcode_btn_2, Resource.Id.passcode_btn_3, Resource.Id.passcode_btn_4,
                Resource.Id.passcode_btn_5, Resource.Id.passcode_btn_6, Resource.Id.passcode_btn_7, Resource.Id.passcode_btn_8, Resource.Id.passcode_btn_9
            };
            for (int digit = 0; digit < digitButtons.Length; digit++)
            {
                // A copy is needed because a for loop shares one variable across iterations.
                // Without it, every button would add 10.
                int value = digit;
                FindViewById<Button>(digitButtons[digit]).Click += (sender, e) => AddDigit(value);
            }
            FindViewById<Button>(Resource.Id.passcode_btn_backspace).Click += (sender, e) => RemoveDigit();

            _cancelBtn = FindViewById<Button>(Resource.Id.passcode_btn_cancel);
            _cancelBtn.Click += (sender, e) =>
            {
                SetResult(Result.Canceled);
                Finish();
            };

            SetCancelBtnVisibility();
            SetTextHeader();
            RefreshViews();
        }

        /// <summary>
        /// The lock screen can't be left without the passcode.
        /// </summary>
        public override void OnBackPressed()
        {
            // Back only works when the cancel button is shown, and this class always hides it.
            if (_cancelBtn.Visibility == ViewStates.Visible)
            {
                base.OnBackPressed();
            }
        }

        /// <summary>
        /// Subclasses override this to offer cancelling.
        /// </summary>
        protected virtual void SetCancelBtnVisibility()
        {
            _cancelBtn.Visibility = ViewStates.Gone;
        }

        protected virtual void SetTextHeader()
        {
            TextHeader.Text = Text.Current.EnterPasscode;
            TextHeader.SetTextColor(Color.Rgb(64, 64, 64));
        }

        /// <summary>
        /// Empties the digit row.
        /// </summary>
        protected void RefreshViews()
        {
            Digits.Clear();
            UpdateDigitViews();
        }

        protected virtual void ApplyPasscode()
        {
            // The 100 ms delay lets the fourth dot draw before the check runs.
            Window.DecorView.PostDelayed(ConfirmPasscode, 100);
        }

        protected virtual void ConfirmPasscode()
        {
            // The digits are joined with no separator, so 1,2,3,4 is compared as "1234".
            if (string.Join("", Digits) == IoCContainer.Container.Resolve<ISettingsService>().PasscodeValue)
            {
                SetResult(Result.Ok);
                Finish();
            }
            else
            {
                TextHeader.Text = Text.Current.WrongPasscode;
                TextHeader.SetTextColor(Color.Red);
                // The row is cleared while the header keeps the error, so the passcode is retyped
                // from scratch.
                RefreshViews();
            }
        }

        private void AddDigit(int digit)
        {
            // Taps are ignored while a full row waits for its check.
            if (Digits.Count == PasscodeLength)
                return;
            Digits.Add(digit);
            UpdateDigitViews();
            if (Digits.Count == PasscodeLength)
                ApplyPasscode();
        }

        private void RemoveDigit()
        {
            // Backspace is also ignored on a full row, so the pending check sees all four digits.
            if (Digits.Count == 0 || Digits.Count == PasscodeLength)
                return;
            Digits.RemoveAt(Digits.Count - 1);
            UpdateDigitViews();
        }

        private void UpdateDigitViews()
        {
            for (int i = 0; i < _digitViews.Length; i++)
            {
                _digitViews[i].SetImageResource(i < Digits.Count ? Resource.Drawable.pc_dot_green : Resource.Drawable.pc_dot_grey);
            }
        }
    }
}
