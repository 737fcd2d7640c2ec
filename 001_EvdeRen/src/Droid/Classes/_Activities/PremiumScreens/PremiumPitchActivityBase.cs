/*
 * Base activity for premium pitch screens. OnCreate resolves the analytics, utilities, settings
 * and licensing services. Subclasses then set premiumButtonsView and fromScreen, which drive
 * billing result forwarding, the billing disconnect on destroy, the back button result and the
 * post-purchase flow.
 */
using Android.App;
using Android.Content;
using Android.OS;
using EvdeRen.Data;
using EvdeRen.Droid.Classes._Activities.PremiumScreens.PremiumButtons;
using EvdeRen.Droid.Utils;
using EvdeRen.Logic;
using EvdeRen.Logic.License;
using EvdeRen.Premium;

namespace EvdeRen.Droid.Classes._Activities.PremiumScreens
{
    [Activity(Label = "PremiumPitchActivityBase")]
    public class PremiumPitchActivityBase : CustomActivity
    {
        protected PremiumFromScreenEnum fromScreen;
        protected PremiumButtonsViewBase premiumButtonsView;
        protected IAnalyticsService analyticService;
        protected IAndroidUtils androidUtils;
        protected ISettingsService settingsService;
        protected ILicenseManager licenseManager;
        protected bool permissionRequested;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ResolveDependencies();
        }

        private void ResolveDependencies()
        {
            analyticService = IoCContainer.Container.Resolve<IAnalyticsService>();
            androidUtils = IoCContainer.Container.Resolve<IAndroidUtils>();
            settingsService = IoCContainer.Container.Resolve<ISettingsService>();
            licenseManager = IoCContainer.Container.Resolve<ILicenseManager>();
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            resumeFromGooglePlay = true;
            // Marks that the activity resumed from the store flow and hands the result to the
            // buttons view's billing controller; nothing is forwarded while the view is
            // unassigned.
            premiumButtonsView?.BillController.HandleOnActivityResult(requestCode, resultCode, data);
        }

        public override void OnBackPressed()
        {
            // Only these two screens set Canceled explicitly before the base back handling closes
            // the activity.
            if (fromScreen == PremiumFromScreenEnum.DisclaimerScreen
                || fromScreen == PremiumFromScreenEnum.WalletOverlayPitchScreen
            )
            {
                SetResult(Result.Canceled);
            }

            base.OnBackPressed();
        }

        protected override void OnDestroy()
        {
            // The controller is created in the background, so both it and the view may still be
            // null here.
            if (premiumButtonsView != null && premiumButtonsView.BillController != null)
            {
                premiumButtonsView.BillController.Disconnect();
            }
            analyticService.LogEvent(AnalyticEventEnum.AppViewClosed);

            base.OnDestroy();
        }

        protected void OnCloseBtn(object sender, System.EventArgs e)
        {
            SetResult(Result.Canceled);
            Finish();
        }

        /// <summary>
        /// Always ends with Ok and Finish. Example: on a screen other than the snippet presale, a
        /// user with an empty sync email who holds a license is first sent to signup with the
        /// success popup flag.
        /// </summary>
        protected void HandleSucessfullPurchase()
        {
            // The snippet presale screen logs a paid-skip event and never triggers the signup
            // step.
            if (fromScreen == PremiumFromScreenEnum.SnippetDataNeedPresale)
            {
                analyticService.LogEvent(AnalyticEventEnum.Skip_ClickPayed);
            }

            var needActivateLic = fromScreen != PremiumFromScreenEnum.SnippetDataNeedPresale;

            var notLoginedUser = string.IsNullOrEmpty(settingsService.EmailForSync);
            var userHaveLic = licenseManager.HasLicense;

            if (needActivateLic && notLoginedUser && userHaveLic)
            {
                var signupIntent = new Intent(this, typeof(SignupActivity));
                signupIntent.PutExtra("ShowSuccessfullPurchasePopup", true);
                StartActivity(signupIntent);
            }

            SetResult(Result.Ok);
            Finish();
        }

        protected void HandleNoInternet()
        {
            DialogHelper.ShowOkAlert(this, Text.Current.NoInternetConnection, "");
        }
    }
}
