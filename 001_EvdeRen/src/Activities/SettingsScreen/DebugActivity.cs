/*
 * Builds a debug screen that shows license expiry dates and the device id, and offers buttons that
 * write test-group numbers straight into settings storage, add a sample account, and start a data
 * dump. The dump runs in a service that reports back through events. The activity subscribes to
 * those events in OnResume and drops them in OnPause, so only a visible screen reacts to them.
 * When the dump completes, the resulting string goes to the mail sender on the UI thread, and
 * progress events open and close a dialog kept in a field.
 */
namespace Activities.SettingsScreen
{
    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.OS;
    using Android.Runtime;
    using Android.Support.V7.Widget;
    using Android.Views;
    using Android.Widget;

    using EvdeRen.Data;
    using EvdeRen.Droid;
    using EvdeRen.Logic;
    using EvdeRen.Logic.Categories;
    using EvdeRen.Logic.License;

    using Evderen.Services.CommonLogic.Enums;

    using Exception = System.Exception;

    [Activity(Name = "com.torrovan.evderen.material.DebugActivity",
        LaunchMode = LaunchMode.SingleTask,
        ScreenOrientation = ScreenOrientation.Portrait,
        Theme = "@style/ThemeLight",
        ParentActivity = (typeof(SettingsActivity))),
    MetaData("android.support.PARENT_ACTIVITY",
        Value = "com.torrovan.evderen.material.SettingsActivity")]
    public class DebugActivity : CustomActivity
    {
        /// <summary>
        /// These are the same key strings that AbTestingService reads. The buttons below store raw
        /// ints under them, and the service casts those ints directly to its group enums.
        /// </summary>
        private const string ABC2017MarchTestValueKey = "ABC2017MarchTestValueKey";
        private const string ABTest2017AprilGroupValueKey = "ABTest2017AprilGroupValueKey";

        private IDumpService dumpService;

        /// <summary>
        /// Holds the dialog opened by OnShowProgress so that OnHideProgress can dismiss that same
        /// instance.
        /// </summary>
        private ProgressDialog _progressDialog;

        private Button doneBtn;

        private IMailSender mailSender;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            this.dumpService = IoCContainer.Container.Resolve<IDumpService>();
            this.mailSender = IoCContainer.Container.Resolve<IMailSender>();
            this.SetContentView(Resource.Layout.debug_view);
            var toolbar = this.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.Title = "PRODUCTION";
            var premiumLicenseTextView = this.FindViewById<TextView>(Resource.Id.debug_activity_premium_license_textView);
            var platinumLicenseTextView = this.FindViewById<TextView>(Resource.Id.debug_activity_platinum_license_textView);
            var deviceIdTextView = this.FindViewById<TextView>(Resource.Id.debug_deviceid_textView);
            var freeLicenseTextView = this.FindViewById<TextView>(Resource.Id.debug_activity_free_license_textView);
            var licenseManager = IoCContainer.Container.Resolve<ILicenseManager>();
            premiumLicenseTextView.Text = " Premium License: " + licenseManager.ExpireDate.ToShortDateStringCultured();
            platinumLicenseTextView.Text = " Platinum License: " + licenseManager.PlatinumExpirationDate.ToShortDateStringCultured();
            // DeviceUid may be null, and falling back to an empty string keeps the view's text
            // defined. The long-click handler copies whatever text is shown.
            deviceIdTextView.Text = IoCContainer.Container.Resolve<ISettingsService>().DeviceUid ?? "";
            deviceIdTextView.LongClickable = true;
            deviceIdTextView.LongClick += (sender, e) =>
            {
                var textToClipBoard = deviceIdTextView.Text;

                var clipboardManager = (ClipboardManager)this.GetSystemService(Context.ClipboardService);
                var clipData = ClipData.NewPlainText("DeviceUid", textToClipBoard);
                clipboardManager.PrimaryClip = clipData;
            };

            this.doneBtn = this.FindViewById<Button>(Resource.Id.done_btn);
            this.doneBtn.Text = Text.Current.Export;
            this.doneBtn.Click += (sender, e) =>
            {
                // The call is not awaited. The result arrives only through ExportToCSVCompleted,
                // which is subscribed only between OnResume and OnPause.
                this.dumpService.GetDumpAsync();
            };

            var settingsStorage = IoCContainer.Container.Resolve<ISettingsStorage>();

            this.FindViewById<Button>(Resource.Id.force_abc_test_group_a_btn).Click += (sender, e) =>
            {
                // This button and the next two store 0, 1 and 2, which the service casts to its
                // group enum. GetTestGroupForUserMarch2017 still returns group A without reading
                // the stored value when its override conditions hold.
                settingsStorage.SetInt(DebugActivity.ABC2017MarchTestValueKey, 0);
                Toast.MakeText(this, "Установлена стандартная группа А", ToastLength.Long).Show();
            };

            this.FindViewById<Button>(Resource.Id.force_abc_test_group_b_btn).Click += (sender, e) =>
            {
                settingsStorage.SetInt(DebugActivity.ABC2017MarchTestValueKey, 1);
                Toast.MakeText(this, "Установлена 3летняя группа B", ToastLength.Long).Show();
            };

            this.FindViewById<Button>(Resource.Id.force_abc_test_group_c_btn).Click += (sender, e) =>
            {
                settingsStorage.SetInt(DebugActivity.ABC2017MarchTestValueKey, 2);
                Toast.MakeText(this, "Установлена карусельная группа C", ToastLength.Long).Show();
            };

            var forceAbcApril1Button = this.FindViewById<Button>(Resource.Id.force_abc_apr1_group_one_month_btn);
            forceAbcApril1Button.Text = "OneMonth";
            forceAbcApril1Button.Click += (sender, e) =>
            {
                // Stores 1 here, and the next button stores 2. SetTestGroup2017April in
                // AbTestingService also writes 2, so the second button restores that value.
                settingsStorage.SetInt(DebugActivity.ABTest2017AprilGroupValueKey, 1);
                Toast.MakeText(this, "Установлена апрельная стандартная группа", ToastLength.Long).Show();
            };

            var forceAbcApril2Button = this.FindViewById<Button>(Resource.Id.force_abc_apr1_group_three_month_btn);
            forceAbcApril2Button.Text = "ThreeMonth";
            forceAbcApril2Button.Click += (sender, e) =>
            {
                settingsStorage.SetInt(DebugActivity.ABTest2017AprilGroupValueKey, 2);
                Toast.MakeText(this, "Установлена апрельная 3 месяца группа", ToastLength.Long).Show();
            };

            var categoryController = IoCContainer.Container.Resolve<ICategoryUiController>();

            this.FindViewById<Button>(Resource.Id.debug_add_binance_account).Click += (sender, e) =>
            {
                // Each tap calls Create with the same fixed arguments: a bank-account category
                // with USD as its currency and a "0.00" amount string.
                categoryController.Create(CategoryType.BankAccount, "RealBankAccount", "Bank", "USD", "0.00", false, true);
            };
        }

        protected override void OnPause()
        {
            // Unsubscribing here mirrors OnResume. Without it, each resume would add another
            // handler, and one completed dump would send several mails.
            this.dumpService.ExportToCSVCompleted -= this.OnExportToCSVCompleted;
            this.dumpService.ShowProgress -= this.OnShowProgress;
            this.dumpService.HideProgress -= this.OnHideProgress;
            base.OnPause();
        }

        protected override void OnResume()
        {
            base.OnResume();
            this.dumpService.ExportToCSVCompleted += this.OnExportToCSVCompleted;
            this.dumpService.ShowProgress += this.OnShowProgress;
            this.dumpService.HideProgress += this.OnHideProgress;
        }

        private void OnHideProgress()
        {
            // Service events may arrive off the UI thread, so dialog work is posted to it.
            this.RunOnUiThread(() => DialogHelper.DismissProgress(this._progressDialog));
        }

        private void OnShowProgress(string obj)
        {
            this.RunOnUiThread(() => this._progressDialog = DialogHelper.ShowProgress(this, obj, false));
        }

        private void OnExportToCSVCompleted(string obj)
        {
            this.RunOnUiThread(() =>
            {
                // Sends the event's string, with fixed "dump" texts, to a fixed recipient, using
                // this activity as the mail sender's context.
                this.mailSender.Send("dump", "dump", obj, "sync@mail.example", this);
            });
        }
    }
}
