using Android.Content;
using Android.Text;
using EvdeRen.Purchases;

namespace EvdeRen.Droid.Promo
{
    /// <summary>
    /// Picks products and promos for the premium screens. Each call takes the caller's Context.
    /// </summary>
    public interface IPromoManager
    {
        ProductId GetInappProductId(Context context, ProductId productId);

        void FormatPremiumStrikeText(Context context, ISpannable spannable, string text, int indexStart, int indexEnd);

        bool IsWalletPromoEnabled(Context context);

        bool IsRegularSaleEnabled(Context context);
    }
}
