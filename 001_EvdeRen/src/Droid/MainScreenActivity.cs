using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using EvdeRen.Data;
using EvdeRen.Droid.MainScreen;
using EvdeRen.Logic;
using Evderen.Services.CommonLogic.Budgeting;
using Logic.Promo;

namespace EvdeRen.Droid
{
    /// <summary>
    /// The budget summary of the current period, with the drawer to the app's screens; the drawer
    /// shows itself once, until it has been opened.
    /// </summary>
    [Activity(Name = "com.torrovan.evderen.material.MainScreenActivity",
        Theme = "@style/ThemeLight",
        LaunchMode = LaunchMode.SingleTop,
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainScreenActivity : CustomActivity
    {
        private DrawerLayout drawerLayout;
        private CKActionBarDrawerToggle drawerToggle;
        private NavigationDrawerListAdapter drawerAdapter;
        private TextView balanceValue;
        private TextView spendingsValue;
        private TextView planValue;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.main_screen);

            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            // SupportActionBar is only available after SetSupportActionBar.
            SupportActionBar.Title = "EvdeRen";

            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            drawerToggle = new CKActionBarDrawerToggle(this, drawerLayout, toolbar, Resource.String.drawer_open, Resource.String.drawer_close);
            drawerLayout.AddDrawerListener(drawerToggle);
            // SyncState runs after the listener is added, so the toggle icon matches the drawer's
            // current state.
            drawerToggle.SyncState();

            drawerAdapter = new NavigationDrawerListAdapter(this);
            var drawerList = FindViewById<ListView>(Resource.Id.drawer_list_view);
            drawerList.Adapter = drawerAdapter;
            drawerList.ItemClick += OnDrawerItemClick;
            var settingsService = IoCContainer.Container.Resolve<ISettingsService>();
            // This is subscribed before the automatic opening below, so that opening can set the
            // flag as well.
            drawerToggle.DrawerOpened += () => settingsService.DrawerLearned = true;
            if (!settingsService.DrawerLearned)
            {
                drawerLayout.OpenDrawer(drawerList);
            }

            FindViewById<TextView>(Resource.Id.TopBarBalanceHeader).Text = Text.Current.Balance;
            FindViewById<TextView>(Resource.Id.TopBarExpenseHeader).Text = Text.Current.Spendings;
            FindViewById<TextView>(Resource.Id.TopBarPlanHeader).Text = Text.Current.Planned;
            balanceValue = FindViewById<TextView>(Resource.Id.TopBarBalanceValue);
            spendingsValue = FindViewById<TextView>(Resource.Id.TopBarExpenseValue);
            planValue = FindViewById<TextView>(Resource.Id.TopBarPlanValue);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // The items are rebuilt on every resume, and the rate-us filter is applied to the
            // rebuilt list.
            drawerAdapter.ReInitItems();
            drawerAdapter.RemoveRateUsIfNeeded();
            var budgetController = IoCContainer.Container.Resolve<IBudgetController>();
            // The budget is computed off the UI thread. Its result arrives in OnBudgetUpdated.
            ThreadPool.QueueUserWorkItem(state => budgetController.UpdateBudget());
        }

        protected override void OnBudgetUpdated(BudgetData budgetData)
        {
            // The currency is read on the calling thread. Only the view updates are posted to the
            // UI thread.
            var currencyId = IoCContainer.Container.Resolve<ISettingsService>().DefaultCurrencyId;
            RunOnUiThread(() =>
            {
                balanceValue.Text = FormatAmount(budgetData.CurrentBalance, currencyId);
                spendingsValue.Text = FormatAmount(budgetData.CurrentSpendings, currencyId);
                planValue.Text = FormatAmount(budgetData.RestExpenseBudget, currencyId);
            });
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The toggle consumes taps on the toolbar's drawer icon.
            if (drawerToggle.OnOptionsItemSelected(item))
            {
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        private static string FormatAmount(decimal amount, string currencyId)
        {
            // N2 adds group separators and two decimals; in English culture, 1234.5 gives
            // "1,234.50" before the currency.
            return amount.ToString("N2", Text.CurrentNumberFormat) + " " + currencyId;
        }

        private void OnDrawerItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            drawerLayout.CloseDrawers();
            // Items not listed here only close the drawer.
            switch (drawerAdapter[e.Position].Item)
            {
                case DrawerItemEnum.Feed:
                    StartActivity(FeedActivity.GetIntent(this));
                    break;
                case DrawerItemEnum.DayCheck:
                    StartActivity(new Intent(this, typeof(DailyBillSingleActivity)));
                    break;
                case DrawerItemEnum.Settings:
                    StartActivity(new Intent(this, typeof(SettingsActivity)));
                    break;
                case DrawerItemEnum.Help:
                    HelpDialog.NewInstance(Text.Current.HelpText, Text.Current.Help, 0, "OK").Show(SupportFragmentManager, "help");
                    break;
                case DrawerItemEnum.GetWebGift:
                    ShowGiftEmailPrompt();
                    break;
            }
        }

        private void ShowGiftEmailPrompt()
        {
            var view = LayoutInflater.Inflate(Resource.Layout.gift_email_dialog, null);
            var emailEditText = view.FindViewById<EditText>(Resource.Id.dialog_gift_email);
            new AlertDialog.Builder(this)
                .SetTitle(Text.Current.GiftLeftMenuGetIt)
                .SetMessage(Text.Current.GiftEmailPrompt)
                .SetView(view)
                .SetNegativeButton(Text.Current.CancelButton, (s, e) => { })
                .SetPositiveButton("OK", (s, e) => ApplyGift(emailEditText.Text))
                .Show();
        }

        private void ApplyGift(string email)
        {
            // An invalid email shows an alert and sends no request.
            if (!ResponseValidator.IsValidEmail(email))
            {
                DialogHelper.ShowOkAlert(this, Text.Current.InvalidEmail, "");
                return;
            }
            var progress = DialogHelper.ShowProgress(this, Text.Current.SavingChanges, false);
            // The response is handled on the UI thread because it dismisses the progress and shows
            // dialogs. The drawer is reloaded since the gift can change its items.
            IoCContainer.Container.Resolve<IWebGiftManager>().ApplyGift(email, Text.Language, response => RunOnUiThread(() =>
            {
                DialogHelper.DismissProgress(progress);
                DialogHelper.ShowOkAlert(this, GetGiftMessage(response), Text.Current.GiftLeftMenuGetIt);
                drawerAdapter.ReInitItems();
            }));
        }

        private static string GetGiftMessage(WebGiftResponse response)
        {
            switch (response)
            {
                case WebGiftResponse.Ok:
                    return Text.Current.GiftApplied;
                case WebGiftResponse.AlreadyOwned:
                    return Text.Current.GiftAlreadyApplied;
                case WebGiftResponse.EmailExists:
                    return Text.Current.EmailAlreadyInUse;
                default:
                    // Every other response, failures included, shows the server error.
                    return Text.Current.ServerError;
            }
        }
    }
}
