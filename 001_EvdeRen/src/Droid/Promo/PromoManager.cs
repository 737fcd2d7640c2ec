using Android.Content;
using Android.Text;
using EvdeRen.Droid.Classes.Premium.TextFormatters;
using EvdeRen.Droid.Utils;
using EvdeRen.Logic;
using EvdeRen.Purchases;
using Logic.SaleSpace;

namespace EvdeRen.Droid.Promo
{
    /// <summary>
    /// Picks the product a premium button sells: during the sale after the first days the year
    /// goes at the sale price, and during a regular sale unlimited does.
    /// </summary>
    public class PromoManager : IPromoManager
    {
        // Users of this wallet app get the wallet promo.
        private const string WalletPackage = "ru.ixritec.mw3";

        private readonly ISaleService saleService;
        private readonly ISaleManager saleManager;
        private readonly IAndroidUtils androidUtils;
        private readonly IBasePremiumtextFormatter textFormatter;

        public PromoManager(ISaleService saleService, ISaleManager saleManager, IAndroidUtils androidUtils, IBasePremiumtextFormatter textFormatter)
        {
            this.saleService = saleService;
            this.saleManager = saleManager;
            this.androidUtils = androidUtils;
            this.textFormatter = textFormatter;
        }

        public ProductId GetInappProductId(Context context, ProductId productId)
        {
            // Each rule swaps only its own product. Any other id is returned unchanged.
            if (productId == ProductId.Premium12Month && saleService.NeedShowSale)
                return ProductId.Premium12Month4Day;
            if (productId == ProductId.PremiumUnlim && IsRegularSaleEnabled(context))
                return ProductId.PremiumUnlimSale;
            return productId;
        }

        public void FormatPremiumStrikeText(Context context, ISpannable spannable, string text, int indexStart, int indexEnd)
        {
            // The two colors are read from the app's resources for the formatter.
            textFormatter.FormatPremiumStrikeTextWithColor(context, spannable, text, indexStart, indexEnd,
                context.Resources.GetColor(Resource.Color.red), context.Resources.GetColor(Resource.Color.orange_premium));
        }

        public bool IsWalletPromoEnabled(Context context)
        {
            // True only when that package is installed on this device.
            return androidUtils.IsAppInstalled(context, WalletPackage);
        }

        public bool IsRegularSaleEnabled(Context context)
        {
            return saleManager.IsSaleEnabled();
        }
    }
}
