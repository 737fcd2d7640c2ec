/*
 * Sets up or removes the passcode on top of the base passcode activity. The boolean extra chooses
 * the mode: when it is true, the user re-enters the stored passcode to clear it; otherwise the
 * user types a new passcode and then repeats it to store it. ApplyPasscode receives each finished
 * entry and uses _isConfirm to decide whether it is the first entry or the confirming one.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using EvdeRen.Data;
using EvdeRen.Logic;

namespace EvdeRen.Droid
{
    [Activity(
        Name = "com.torrovan.evderen.material.SetupPasscodeActivity",
        Theme = "@style/ThemeLight",
        LaunchMode = LaunchMode.SingleTop,
        ParentActivity = typeof (MainScreenActivity),
        ScreenOrientation = ScreenOrientation.Portrait
    )]
    [MetaData("android.support.PARENT_ACTIVITY", Value = "com.torrovan.evderen.material.MainScreenActivity")]
    public class SetupPasscodeActivity : PasscodeActivity
    {
        private delegate void DoAction(bool error);

        /// <summary>
        /// _turnoff fixes removal mode for the screen's lifetime. In that mode only
        /// GotoCheckPasscode sets _isConfirm, always to true, so every entry goes to
        /// ConfirmPasscode.
        /// </summary>
        private bool _turnoff;
        private bool _isConfirm;
        private string _passcodeConfirm;
        private string _passcode;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _turnoff = Intent.GetBooleanExtra("passcode_on", false);

            if (_turnoff)
            {
                GotoCheckPasscode();
            }
            else
            {
                GotoPasscode();
            }
        }

        protected override void SetCancelBtnVisibility()
        {
            _cancelBtn.Visibility = ViewStates.Visible;
        }

        protected override void ApplyPasscode()
        {
            // Digits are joined into one string, so digits 1, 2, 3 and 4 give "1234"; the next
            // step then runs on the UI thread 100 ms later.
            if (_isConfirm)
            {
                _passcodeConfirm = string.Join("", Digits);
                Window.DecorView.PostDelayed(ConfirmPasscode, 100);
            }
            else
            {
                _passcode = string.Join("", Digits);
                Window.DecorView.PostDelayed(GotoConfirm, 100);
            }
        }

        private void GotoCheckPasscode(bool error = false)
        {
            _isConfirm = true;
            if (error)
            {
                TextHeader.Text = Text.Current.WrongPasscode;
                TextHeader.SetTextColor(Color.Red);
            }
            else
            {
                TextHeader.Text = _turnoff ? Text.Current.ConfirmPasscodeCancel : Text.Current.ConfirmPasscode;
                TextHeader.SetTextColor(Color.Rgb(64, 64, 64));
            }
            RefreshViews();
        }

        private void GotoPasscode(bool error = false)
        {
            _isConfirm = false;
            TextHeader.Text = error
                ? Text.Current.PasscodeConfirmationDiffers
                : Text.Current.SetPasscode;

            var color = error ? Resources.GetColor(Resource.Color.red) : Resources.GetColor(Resource.Color.orange);
            TextHeader.SetTextColor(color);
            RefreshViews();
        }

        private void GotoConfirm()
        {
            _isConfirm = true;
            TextHeader.Text = Text.Current.ConfirmPasscode;
            TextHeader.SetTextColor(Color.Rgb(64, 64, 64));
            RefreshViews();
        }

        /// <summary>
        /// Header for the current state; removal mode shows the cancel prompt regardless of
        /// _isConfirm.
        /// </summary>
        protected override void SetTextHeader()
        {
            TextHeader.Text = _turnoff ? Text.Current.ConfirmPasscodeCancel : _isConfirm ? Text.Current.ConfirmPasscode : Text.Current.SetPasscode;
            TextHeader.SetTextColor(Color.Rgb(64, 64, 64));
        }

        /// <summary>
        /// Removal mode compares the entry with the stored value and clears that value to an empty
        /// string on a match. Set-up mode stores the first entry when both entries agree. A
        /// mismatch empties both buffers and restarts: removal asks again under a wrong-passcode
        /// header, and set-up goes back to the first entry under a mismatch header.
        /// </summary>
        protected override void ConfirmPasscode()
        {
            if (_turnoff)
            {
                if (_passcodeConfirm == IoCContainer.Container.Resolve<ISettingsService>().PasscodeValue)
                {
                    IoCContainer.Container.Resolve<ISettingsService>().PasscodeValue = "";
                    SetResult(Result.Ok);
                    Finish();
                }
                else
                {
                    _passcode = "";
                    _passcodeConfirm = "";
                    DoAfterDelay(() => GotoCheckPasscode(error: true));
                }
            }
            else
            {
                if (_passcode == _passcodeConfirm)
                {
                    IoCContainer.Container.Resolve<ISettingsService>().PasscodeValue = _passcode;
                    SetResult(Result.Ok);
                    Finish();
                }
                else
                {
                    _passcode = "";
                    _passcodeConfirm = "";
                    DoAfterDelay(() => GotoPasscode(error: true));
                }
            }
        }

        /// <summary>
        /// The timer fires action on the UI thread after 50 ms; the Int32.MaxValue period puts any
        /// repeat far beyond the screen's use.
        /// </summary>
        private void DoAfterDelay(Action action)
        {
            var delay = new System.Threading.Timer(state => RunOnUiThread(action), null, 50, Int32.MaxValue);
        }
    }
}
