using Android.Support.V7.Widget;
using Android.Views;
using EvdeRen.Data;
using Logic.Feed.Cards;

namespace Feed.Ui
{
    public abstract class FeedRenderer : RecyclerView.ViewHolder
    {
        protected FeedRenderer(View itemView) : base(itemView)
        {
        }

        public abstract void Bind(ICard card);

        protected static string FormatAmount(decimal amount, string currencyId)
        {
            // Two decimals with group separators, then the currency id. A null currency leaves a
            // trailing space.
            return amount.ToString("N2", Text.CurrentNumberFormat) + " " + currencyId;
        }
    }
}
