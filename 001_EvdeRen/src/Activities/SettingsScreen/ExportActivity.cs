/*
 * Lets the user pick a date range and a set of accounts, then exports that data to CSV and mails
 * it to the sync address from settings. The accounts fill a ListView whose header row, at position
 * 0, toggles Select All; the range starts at the earliest transaction date and ends now. The
 * export needs storage write permission: the Done button asks for it first, and the export starts
 * at once, from the permission-result callback, or from an activity result. The export service
 * reports progress and completion through events that are subscribed only while the activity is
 * resumed, and completion hands the CSV result to the mail sender.
 */
namespace Activities.SettingsScreen
{
    using System;
    using System.Linq;

    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.OS;
    using Android.Runtime;
    using Android.Support.V4.Content;
    using Android.Support.V7.Widget;
    using Android.Widget;

    using EvdeRen.Common;
    using EvdeRen.Data;
    using EvdeRen.Droid;
    using EvdeRen.Logic;
    using EvdeRen.Logic.Categories;
    using Evderen.Services.CommonLogic.Common;
    using Evderen.Services.CommonLogic.Enums;

    using Exception = System.Exception;

    using FragmentManager = Android.App.FragmentManager;

    using Torrovan.Com.Calendardatepicker;
    using EvdeRen.Droid.Utils;

    [Activity(Name = "com.torrovan.evderen.material.ExportActivity",
        LaunchMode = LaunchMode.SingleTask,
        ScreenOrientation = ScreenOrientation.Portrait,
        Theme = "@style/ThemeLight",
        ParentActivity = (typeof(SettingsActivity))),
    MetaData("android.support.PARENT_ACTIVITY", 
        Value = "com.torrovan.evderen.material.SettingsActivity")]
    public class ExportActivity : CustomActivity , IOnDateSetListener
    {
        /// <summary>
        /// Both dates start as DateTime.Now, which includes the time of day. Dates picked later are
        /// at midnight, so choosing today as the start still passes the start-after-end check in
        /// OnDateSet.
        /// </summary>
        private DateTime _startDate;

        private DateTime _endDate;

        private IExportService exportService;

        private IMailSender mailSender;

        private ISettingsService settingsService;

        private IAndroidUtils androidUtils;

        private TextView _selectAllTextView;

        protected TextView StartPeriodTextView;

        protected TextView EndPeriodTextView;

        private ProgressDialog _progressDialog;

        protected ExportListAdapter ListAdapter;

        protected CheckBox SelectAll;

        protected Button DoneBtn;

        protected ListView AccountsListView;

        /// <summary>
        /// Reset to false on each Done tap, then replaced with the value
        /// HandleRequestPermissionResult returns; that helper also receives the current value.
        /// </summary>
        private bool permissionRequested;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            this.exportService = IoCContainer.Container.Resolve<IExportService>();
            this.mailSender = IoCContainer.Container.Resolve<IMailSender>();
            this.settingsService = IoCContainer.Container.Resolve<ISettingsService>();
            this.androidUtils = IoCContainer.Container.Resolve<IAndroidUtils>();
            this._startDate = DateTime.Now;
            this._endDate = DateTime.Now;
            this.SetContentView(Resource.Layout.export_view);
            var toolbar = this.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            this.AccountsListView = this.FindViewById<ListView>(Resource.Id.expense_list);
            var header = LayoutInflater.Inflate(Resource.Layout.export_list_header, null);
            var timePeriodTitle = header.FindViewById<TextView>(Resource.Id.caption_time_period);
            timePeriodTitle.Text = Text.Current.TimePeriod;
            // The empty click handlers here and below make these header views clickable. Taps on
            // them are consumed there instead of reaching the list as a position-0 item click that
            // would flip Select All.
            timePeriodTitle.Click += (sender, e) => { };
            header.FindViewById<TextView>(Resource.Id.time_start_label).Text = Text.Current.Start;
            header.FindViewById<TextView>(Resource.Id.time_end_label).Text = Text.Current.End;
            var accountsTitle = header.FindViewById<TextView>(Resource.Id.caption_list_of_accounts);
            accountsTitle.Text = Text.Current.Accounts;
            accountsTitle.Click += (sender, e) => { };
            // The header is added before SetupData assigns the adapter, the order that older
            // Android ListView versions require. The header then occupies position 0, which
            // OnListItemClick treats as the Select All row.
            this.AccountsListView.AddHeaderView(header);
            this.AccountsListView.ItemClick += this.OnListItemClick;
            header.FindViewById<FrameLayout>(Resource.Id.empty_view).Click += (sender, e) => { };
            header.FindViewById<FrameLayout>(Resource.Id.list_empty_view).Click += (sender, e) => { };
            header.FindViewById<FrameLayout>(Resource.Id.export_list_container).Click += (sender, e) => { };
            this.DoneBtn = this.FindViewById<Button>(Resource.Id.done_button);
            this._startDate = IoCContainer.Container.Resolve<ITransactionRepository>().GetEarliestTransactionDate();
            // A MinValue result is treated as having no earliest date, and the range falls back to
            // now instead of starting at year 1.
            if (this._startDate == DateTime.MinValue)
            {
                this._startDate = DateTime.Now;
            }
            this.FindViewById<LinearLayout>(Resource.Id.start_period_selector_layout).Click += (s, e) => { this.CalendarBtnClicked("export_start_date_period", this._startDate); };
            this.FindViewById<LinearLayout>(Resource.Id.end_period_selector_layout).Click += (s, e) => { this.CalendarBtnClicked("export_end_date_period", this._endDate); };
            this.StartPeriodTextView = this.FindViewById<TextView>(Resource.Id.start_period_text_view);
            this.EndPeriodTextView = this.FindViewById<TextView>(Resource.Id.end_period_text_view);
            this.StartPeriodTextView.Text = this._startDate.ToShortDateStringCultured();
            this.EndPeriodTextView.Text = this._endDate.ToShortDateStringCultured();
            this.SelectAll = this.FindViewById<CheckBox>(Resource.Id.select_all_accounts_check_box);
            // Checked is set before the handler is attached. Setting it afterwards would call
            // ChangeItemsChecked while ListAdapter is still null, because SetupData creates the
            // adapter at the end of OnCreate. The accounts also start enabled, which matches this
            // checked state.
            this.SelectAll.Checked = true;
            this.SelectAll.CheckedChange += (sender, e) =>
            {
                ListAdapter.ChangeItemsChecked(e.IsChecked);
                _selectAllTextView.Text = Text.Current.SelectAll;
            };
            this._selectAllTextView = this.FindViewById<TextView>(Resource.Id.select_all_accounts_textView);
            this._selectAllTextView.Text = Text.Current.SelectAll;
            this.SetupData();
        }

        protected virtual void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Position 0 is the header view, not an account. A tap there flips the Select All box,
            // whose CheckedChange handler then updates every row; other positions toggle the
            // tapped row's own view in the adapter.
            if (e.Position == 0)
            {
                this.SelectAll.Checked = !this.SelectAll.Checked;
                return;
            }

            this.ListAdapter.ToggleItem(e.View);
        }

        protected virtual void SetupData()
        {
            SupportActionBar.Title = Text.Current.Export;
            this.DoneBtn.Text = Text.Current.Export;
            this.DoneBtn.Click += (sender, e) =>
            {
                this.permissionRequested = false;
                // When the helper returns false, the export is not started here.
                // OnRequestPermissionsResult, matched by the same request code 300, starts it if
                // permission is granted.
                if (!this.androidUtils.StartRequestPermission(this, Android.Manifest.Permission.WriteExternalStorage, 300))
                {
                    return;
                }
                this.exportService.GetCSVExportAsync(DateInterval.Create(_startDate, true, _endDate, true), this.ListAdapter.GetSelectedCategories());
            };
            var categoryController = IoCContainer.Container.Resolve<ICategoryUiController>();
            // Wraps each account for the export filter, all enabled so they start selected under
            // the checked Select All box.
            var allAccounts = categoryController.GetForUIPanel(CategoryType.Account).Select(account => new AccountForFilter() { Account = account, Enabled = true }).ToList();
            this.ListAdapter = new ExportListAdapter(allAccounts, this);
            this.AccountsListView.Adapter = this.ListAdapter;
        }

        protected override void OnPause()
        {
            // Handlers are removed here and added in OnResume, so a paused activity gets no
            // progress or completion callbacks and each resume adds exactly one handler; otherwise
            // a single export could send several mails.
            this.exportService.ExportToCSVCompleted -= this.OnExportToCSVCompleted;
            this.exportService.ShowProgress -= this.OnShowProgress;
            this.exportService.HideProgress -= this.OnHideProgress;
            base.OnPause();
        }

        protected override void OnResume()
        {
            base.OnResume();
            this.exportService.ExportToCSVCompleted += this.OnExportToCSVCompleted;
            this.exportService.ShowProgress += this.OnShowProgress;
            this.exportService.HideProgress += this.OnHideProgress;
        }

        protected virtual void CalendarBtnClicked(string tag, DateTime date)
        {
            var fragmentManager = FragmentManager;

            // The -1 here and the +1 in OnDateSet convert between the 1-based months of .NET and
            // the picker's zero-based months. Month 3 goes in as 2 and comes back as 2 + 1 = 3.
            var calendarDatePickerDialog = CalendarDatePickerDialog.NewInstance(this,
                        date.Year, date.Month - 1, date.Day);
            calendarDatePickerDialog.Show(fragmentManager, tag);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // The helper gets the same request code 300 and the same permission as the Done
            // button, plus the storage-permission texts it may show. Its callback starts the
            // export only on a Granted result.
            permissionRequested = this.androidUtils.HandleRequestPermissionResult(
                this,
                permissionRequested,
                requestCode,
                permissions,
                grantResults,
                300,
                Text.Current.PermissionStorageTitle,
                Text.Current.PermissionStorageContent,
                Text.Current.PermissionStorageNeverContent,
                Android.Manifest.Permission.WriteExternalStorage,
                permission =>
                {
                    if (permission == Permission.Granted)
                    {
                        this.exportService.GetCSVExportAsync(DateInterval.Create(_startDate, true, _endDate, true), this.ListAdapter.GetSelectedCategories());
                    }
                });
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Request code 193 is handled only by re-checking storage write permission. The export
            // starts if the permission is now granted; otherwise nothing happens.
            if (requestCode == 193)
            {
                if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) == Permission.Granted)
                {
                    this.exportService.GetCSVExportAsync(DateInterval.Create(_startDate, true, _endDate, true), this.ListAdapter.GetSelectedCategories());
                }
            }
        }

        public virtual void OnDateSet(CalendarDatePickerDialog dialog, int year, int month, int day)
        {
            // The dialog's tag is the one CalendarBtnClicked passed to Show, so it tells which end
            // of the range was picked; any other tag throws.
            switch (dialog.Tag)
            {
                case "export_start_date_period":
                    {
                        DateTime date = new DateTime(year, month + 1, day);
                        // A start date after the current end is rejected with an alert, and the
                        // start stays unchanged. For example, with the end on day 10, picking day
                        // 12 of that month only shows the alert.
                        if (date > _endDate)
                        {
                            DialogHelper.ShowOkAlert(this, Text.Current.FromDateShouldBeEarlier, "");
                            return;
                        }

                        this._startDate = date;
                        this.StartPeriodTextView.Text = this._startDate.ToShortDateStringCultured();
                        break;
                    }

                case "export_end_date_period":
                    {
                        this._endDate = new DateTime(year, month + 1, day);
                        this.EndPeriodTextView.Text = this._endDate.ToShortDateStringCultured();
                        break;
                    }

                default: throw new NotImplementedException("Export Activity Calendar dialog wrong tag");
            }
        }

        private void OnExportToCSVCompleted(string obj)
        {
            // Posted to the UI thread because the mail sender is given this activity. The CSV
            // result is sent to the address stored as EmailForSync.
            this.RunOnUiThread(() => this.mailSender.Send(Text.Current.ExportMailSubject, Text.Current.ExportData, obj, settingsService.EmailForSync, this));
        }

        private void OnHideProgress()
        {
            this.RunOnUiThread(() => DialogHelper.DismissProgress(this._progressDialog));
        }

        private void OnShowProgress(string obj)
        {
            this.RunOnUiThread(() => this._progressDialog = DialogHelper.ShowProgress(this, obj, false));
        }
    }
}
