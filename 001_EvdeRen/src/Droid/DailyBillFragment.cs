using System;
using System.Globalization;
using Android.OS;
using Android.Views;
using Android.Widget;
using EvdeRen.Data;
using EvdeRen.Logic;
using EvdeRen.Logic.Categories;
using EvdeRen.Logic.Services;
using Evderen.Logic.Transactions.Interfaces;
using Evderen.Services.CommonLogic.Common;

namespace EvdeRen.Droid
{
    /// <summary>
    /// The expenses of one day and their total, in the default currency.
    /// </summary>
    public class DailyBillFragment : Android.Support.V4.App.Fragment
    {
        private DateTime day;

        public static DailyBillFragment NewInstancse(DateTime date)
        {
            // Cut to midnight so the interval below covers exactly this calendar day.
            return new DailyBillFragment { day = date.Date };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.daily_bill_fragment, container, false);
            // Both ends are inclusive, so the one-day interval is not empty.
            var expenses = IoCContainer.Container.Resolve<ITransactionService>().GetExpenses(DateInterval.Create(day, true, day, true));
            var categoryController = IoCContainer.Container.Resolve<ICategoryUiController>();
            var currencyService = IoCContainer.Container.Resolve<ICurrencyService>();
            var list = view.FindViewById<LinearLayout>(Resource.Id.daily_bill_trans_list);

            decimal total = 0;
            foreach (var expense in expenses)
            {
                var category = categoryController.Get(expense.DestinationUidVer2);
                // Each amount is converted from its own category's currency before summing, so the
                // total is in the default currency.
                var amount = currencyService.ConvertToDefault(expense.DestinationAmount, category.CurrencyId);
                total += amount;
                var row = inflater.Inflate(Resource.Layout.daily_bill_list_item, list, false);
                row.FindViewById<TextView>(Resource.Id.daily_bill_list_item_category).Text = category.Name;
                row.FindViewById<TextView>(Resource.Id.daily_bill_list_item_value).Text = FormatAmount(amount);
                list.AddView(row);
            }

            // The invariant culture gives English day and month names whatever the device
            // language.
            view.FindViewById<TextView>(Resource.Id.daily_bill_date).Text = day.ToString("D", CultureInfo.InvariantCulture);
            view.FindViewById<TextView>(Resource.Id.daily_bill_expense_header).Text = Text.Current.ExpenseLbl;
            view.FindViewById<TextView>(Resource.Id.daily_bill_expense_value).Text = FormatAmount(total);
            return view;
        }

        private static string FormatAmount(decimal amount)
        {
            return amount.ToString("N2", Text.CurrentNumberFormat) + " " + IoCContainer.Container.Resolve<ISettingsService>().DefaultCurrencyId;
        }
    }
}
