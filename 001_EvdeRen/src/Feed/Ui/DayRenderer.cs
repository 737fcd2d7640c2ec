using System;
using System.Globalization;
using Android.Views;
using Android.Widget;
using EvdeRen.Data;
using EvdeRen.Data.Common;
using EvdeRen.Droid;
using EvdeRen.Logic;
using Feed.Ui.Interfaces;
using Logic.Feed.Cards;

namespace Feed.Ui
{
    /// <summary>
    /// The day and the balance at its end, read each time the row is drawn; a balance that can't be
    /// computed (a currency with no rate) is reported and left blank.
    /// </summary>
    public class DayRenderer : FeedRenderer
    {
        private readonly IFeedAdapterDataManager dataManager;
        private readonly TextView dateView;
        private readonly TextView balanceView;

        public DayRenderer(View itemView, IFeedAdapterDataManager dataManager) : base(itemView)
        {
            this.dataManager = dataManager;
            dateView = itemView.FindViewById<TextView>(Resource.Id.history_card_summary_title);
            balanceView = itemView.FindViewById<TextView>(Resource.Id.history_card_summary_balance_amount);
            itemView.FindViewById<TextView>(Resource.Id.history_card_summary_balance_title).Text = Text.Current.Balance;
        }

        public override void Bind(ICard card)
        {
            dateView.Text = card.Date.ToString("ddd, d MMM yyyy", CultureInfo.InvariantCulture);
            try
            {
                balanceView.Text = FormatAmount(dataManager.GetBalance(card.Date), IoCContainer.Container.Resolve<ISettingsService>().DefaultCurrencyId);
            }
            catch (Exception exception)
            {
                balanceView.Text = string.Empty;
                IoCContainer.Container.Resolve<ILogger>().Report(exception, "DayRenderer :: Bind");
            }
        }
    }
}
