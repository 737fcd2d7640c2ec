/*
 * Shared logic for premium button panels: strike-through price formatting, purchase analytics and
 * the month, year and unlimited purchase clicks. Every analytics dictionary carries the opening
 * screen name, a class label from GetButtonsClassForAnalytics and the two A/B test groups. Each
 * click handler drops fast repeat clicks, asks the promo manager which concrete product id to sell
 * for a base product, logs the press and then starts the purchase on the given billing controller.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using EvdeRen.Droid.Classes.Premium.Experiments;
using EvdeRen.Droid.Classes.Premium.TextFormatters;
using EvdeRen.Droid.Promo;
using EvdeRen.Logic;
using EvdeRen.Logic.ABTesting;
using EvdeRen.Premium;
using EvdeRen.Purchases;

namespace EvdeRen.Droid.Classes._Activities.PremiumScreens
{
    public class PremiumButtonsViewHelper : IPremiumButtonsViewHelper
    {
        private readonly IPromoManager promoManager;
        private readonly IAnalyticsService analyticService;
        private readonly IAbTestingService abTestingService;
        private readonly IPriceDiscriminationManager priceDiscriminationManager;
        private readonly ISaleService saleService;
        private readonly IBasePremiumtextFormatter basePremiumTextFormatter;

        public PremiumButtonsViewHelper(
            IPromoManager promoManager, 
            IAnalyticsService analyticService, 
            IPriceDiscriminationManager priceDiscriminationManager, 
            IAbTestingService abTestingService, 
            ISaleService saleService, 
            IBasePremiumtextFormatter basePremiumTextFormatter)
        {
            this.basePremiumTextFormatter = basePremiumTextFormatter;
            this.saleService = saleService;
            this.priceDiscriminationManager = priceDiscriminationManager;
            this.abTestingService = abTestingService;
            this.analyticService = analyticService;
            this.promoManager = promoManager;
        }

        /// <summary>
        /// The text marks the struck-through part with an '&amp;' before it and an '&amp;' after
        /// it; the markers are removed and the span covers the characters between them.
        /// </summary>
        public void SetFormattedText(TextView textView, string text, bool defaultColor = true)
        {
            var indexStart = text.IndexOf('&');
            // One is subtracted because removing the first '&' shifts later characters left by
            // one. Example: "a&bc&d" gives start 1 and end 3, and after removal "abcd" strikes
            // "bc".
            var indexEnd = text.LastIndexOf('&') - 1;

            // Offsets were counted on the raw string, so they match the displayed text only when
            // Html.FromHtml keeps the characters unchanged.
            text = text.Replace("&", "");
            textView.SetText(Html.FromHtml(text), TextView.BufferType.Spannable);

            // The cast holds because the text was just set with the Spannable buffer type.
            var spannable = (ISpannable)textView.TextFormatted;
            // With no '&' the text is shown plainly. With a single '&' there is no pair, so the
            // text is also shown plainly.
            if (indexStart == -1 || indexEnd < indexStart)
            {
                return;
            }

            spannable.SetSpan(new StrikethroughSpan(), indexStart, indexEnd, SpanTypes.ExclusiveExclusive);

            // The default path lets the promo manager style the span; otherwise the base formatter
            // colours it with premium orange, passed for both colour arguments. Both receive the
            // marker-free text.
            if (defaultColor)
            {
                promoManager.FormatPremiumStrikeText(textView.Context, spannable, text, indexStart, indexEnd);
            }
            else
            {
                basePremiumTextFormatter.FormatPremiumStrikeTextWithColor(
                    textView.Context,
                    spannable,
                    text,
                    indexStart,
                    indexEnd,
                    textView.Context.Resources.GetColor(Resource.Color.orange_premium),
                    textView.Context.Resources.GetColor(Resource.Color.orange_premium));
            }
        }

        public void LogPremiumScreenShownEvent(Context context, PremiumFromScreenEnum fromScreen)
        {
            // Besides the common keys, this event records whether the user qualifies for price
            // discrimination.
            var dictionary = new Dictionary<string, string>
            {
                {"FromScreen", PaymentAnalyticsHelper.GetFromScreenName(fromScreen)},
                {"Class", GetButtonsClassForAnalytics(context)},
                {"Rich", priceDiscriminationManager.IsSuitForDiscrimination().ToString()},
                {"ABCMarch2017TestGroup", abTestingService.GetTestGroupForUserMarch2017().ToString()},
                {"AB2017AprilTestGroup", abTestingService.GetTestGroup2017April().ToString()},
            };
            analyticService.LogEvent(AnalyticEventEnum.PremiumPitch_ViewShown_2016_1_2, dictionary);
        }

        public void HandlePaymentBilled(Context context, PremiumFromScreenEnum fromScreen, string price, string productId)
        {
            // Unlike the platinum base view's payment log, no button type key is added here.
            var dictionary = new Dictionary<string, string>
            {
                {"FromScreen", PaymentAnalyticsHelper.GetFromScreenName(fromScreen)},
                {"Class", GetButtonsClassForAnalytics(context)},
                {"Price", price},
                {"ProductId", productId},
                {"ABCMarch2017TestGroup", abTestingService.GetTestGroupForUserMarch2017().ToString()},
                {"AB2017AprilTestGroup", abTestingService.GetTestGroup2017April().ToString()},
            };
            analyticService.LogEvent(AnalyticEventEnum.OnPayment_Billed, dictionary);
        }

        public void LogButtonPressed(Context context, PremiumFromScreenEnum fromScreen, string price, string productId)
        {
            var dictionary = new Dictionary<string, string>
            {
                {"FromScreen", PaymentAnalyticsHelper.GetFromScreenName(fromScreen)},
                {"Class", GetButtonsClassForAnalytics(context)},
                {"ProductId", productId},
                {"ABCMarch2017TestGroup", abTestingService.GetTestGroupForUserMarch2017().ToString()},
                {"AB2017AprilTestGroup", abTestingService.GetTestGroup2017April().ToString()},
            };
            analyticService.LogEvent(AnalyticEventEnum.InAppPurchase_ButtonPressed, dictionary);
        }

        public string GetButtonsClassForAnalytics(Context context)
        {
            // All three flags are read on every call. The checks then put the wallet promo before
            // the inner sale, and the inner sale before the regular sale. Example: wallet promo
            // and regular sale both on gives "wallet"; only regular sale on gives "regular_sale".
            var hasPromoWallet = promoManager.IsWalletPromoEnabled(context);
            var isInnerSale = saleService.NeedShowSale;
            var isRegularSale = promoManager.IsRegularSaleEnabled(context);
            if (hasPromoWallet)
            {
                return "wallet";
            }
            if (isInnerSale)
            {
                return "inner_sale";
            }
            return isRegularSale ? "regular_sale" : "default";
        }

        public void LogButtonPressed(Context context, PremiumFromScreenEnum fromScreen, string productId)
        {
            var dictionary = new Dictionary<string, string>
            {
                {"FromScreen", PaymentAnalyticsHelper.GetFromScreenName(fromScreen)},
                {"Class", GetButtonsClassForAnalytics(context)},
                {"ProductId", productId},
                {"ABCMarch2017TestGroup", abTestingService.GetTestGroupForUserMarch2017().ToString()},
                {"AB2017AprilTestGroup", abTestingService.GetTestGroup2017April().ToString()},
            };
            analyticService.LogEvent(AnalyticEventEnum.InAppPurchase_ButtonPressed, dictionary);
        }

        public void OneMonthBtnClick(Context context, PremiumFromScreenEnum fromScreen, BillingController billingController, object sender)
        {
            var sourceView = sender;
            if (ClickHelper.PreventFastDoubleClick(sourceView, 500))
            {
                return;
            }
            // The promo manager may return an id other than the base one; the returned id is both
            // logged and purchased.
            var productId = promoManager.GetInappProductId(context, ProductId.Premium1Month);
            LogButtonPressed(context, fromScreen, productId.GetName());
            // With a null controller the press is still logged, but no purchase starts.
            billingController?.Purchase(productId);
        }

        public void OneYearBtnClick(Context context, PremiumFromScreenEnum fromScreen, BillingController billingController, object sender)
        {
            var sourceView = sender;
            if (ClickHelper.PreventFastDoubleClick(sourceView, 500))
            {
                return;
            }
            // Same flow as the month click, with Premium12Month as the base product.
            var productId = promoManager.GetInappProductId(context, ProductId.Premium12Month);
            LogButtonPressed(context, fromScreen, productId.GetName());
            billingController?.Purchase(productId);
        }

        public void UnlimitedBtnClick(Context context, PremiumFromScreenEnum fromScreen, BillingController billingController, object sender)
        {
            var sourceView = sender;
            if (ClickHelper.PreventFastDoubleClick(sourceView, 500))
            {
                return;
            }
            // This path logs an extra wallet purchase event before the common button press event.
            analyticService.LogEvent(AnalyticEventEnum.WalletButtonPurchaseClicked_2017_2);
            var productId = promoManager.GetInappProductId(context, ProductId.PremiumUnlim);
            LogButtonPressed(context, fromScreen, productId.GetName());
            billingController?.Purchase(productId);
        }
    }
}
