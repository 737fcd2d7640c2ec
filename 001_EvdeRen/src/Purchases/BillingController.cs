using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.BillingClient.Api;
using Android.Content;
using EvdeRen.Data.Common;
using EvdeRen.Droid;
using EvdeRen.Droid.Classes._Activities.PremiumScreens.Exceptions;
using EvdeRen.Logic;

namespace EvdeRen.Purchases
{
    /// <summary>
    /// The app's side of Google Play Billing: it loads the products with their prices once
    /// connected, starts purchases and reports how they end. A paid purchase is logged as revenue;
    /// the licence itself comes from the server's licence check, not from here.
    /// </summary>
    public class BillingController : Java.Lang.Object, IBillingClientStateListener, IProductDetailsResponseListener, IPurchasesUpdatedListener
    {
        /// <summary>
        /// Each event starts with an empty handler, so raising it needs no null check.
        /// </summary>
        public event Action OnAvailableProductsReceived = () => { };
        public event Action SuccessfullPurchase = () => { };
        public event Action<string, string> PaymentBilled = (price, productId) => { };
        public event Action UserCancelled = () => { };

        private readonly CustomActivity activity;
        private readonly BillingClient billingClient;
        private readonly IAnalyticsService analyticsService;

        public BillingController(CustomActivity activity)
        {
            this.activity = activity;
            analyticsService = IoCContainer.Container.Resolve<IAnalyticsService>();
            // Google Play Billing requires pending purchases to be enabled before the client is
            // built.
            billingClient = BillingClient.NewBuilder(activity).SetListener(this).EnablePendingPurchases().Build();
        }

        /// <summary>
        /// Stays null until product details arrive; until then Purchase reports an error and
        /// returns.
        /// </summary>
        public IList<ProductDetails> Products { get; private set; }

        public void Connect()
        {
            billingClient.StartConnection(this);
        }

        public void Disconnect()
        {
            billingClient.EndConnection();
        }

        public void Purchase(ProductId productId)
        {
            // Products are matched by the store id from GetName.
            var details = Products?.FirstOrDefault(p => p.ProductId == productId.GetName());
            if (details == null)
            {
                IoCContainer.Container.Resolve<ILogger>().Report(new BillingControllerNullProductsException(), "BillingController :: Purchase " + productId.GetName());
                return;
            }
            var product = BillingFlowParams.ProductDetailsParams.NewBuilder().SetProductDetails(details).Build();
            billingClient.LaunchBillingFlow(activity, BillingFlowParams.NewBuilder().SetProductDetailsParamsList(new[] { product }).Build());
        }

        /// <summary>
        /// The billing client answers through its purchases listener, so the store's activity
        /// result carries nothing to handle.
        /// </summary>
        public void HandleOnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        public void OnBillingSetupFinished(BillingResult result)
        {
            // On a failed setup no products are loaded, and Purchase stays unavailable.
            if (result.ResponseCode != BillingResponseCode.Ok)
                return;
            // Every ProductId member is queried as a one-time in-app product, so a new member is
            // loaded without any other change here.
            var products = Enum.GetValues(typeof(ProductId)).Cast<ProductId>()
                .Select(id => QueryProductDetailsParams.Product.NewBuilder().SetProductId(id.GetName()).SetProductType(BillingClient.ProductType.Inapp).Build())
                .ToList();
            billingClient.QueryProductDetailsAsync(QueryProductDetailsParams.NewBuilder().SetProductList(products).Build(), this);
        }

        /// <summary>
        /// Nothing is reconnected here; products already loaded are kept.
        /// </summary>
        public void OnBillingServiceDisconnected()
        {
        }

        public void OnProductDetailsResponse(BillingResult result, IList<ProductDetails> products)
        {
            if (result.ResponseCode != BillingResponseCode.Ok)
                return;
            Products = products;
            OnAvailableProductsReceived();
        }

        public void OnPurchasesUpdated(BillingResult result, IList<Purchase> purchases)
        {
            // A cancel is reported apart from other failures, which are ignored.
            if (result.ResponseCode == BillingResponseCode.UserCancelled)
            {
                UserCancelled();
                return;
            }
            if (result.ResponseCode != BillingResponseCode.Ok || purchases == null)
                return;
            // Pending purchases are skipped; only completed ones are logged and announced.
            foreach (var purchase in purchases.Where(p => p.PurchaseState == PurchaseState.Purchased))
            {
                // Only the first product of each purchase is used.
                var productId = purchase.Products[0];
                var offer = Products.First(p => p.ProductId == productId).GetOneTimePurchaseOfferDetails();
                // Micros are converted to whole units, e.g. 4990000 micros is 4.99.
                analyticsService.LogRevenue(activity, offer.PriceAmountMicros / 1000000.0, offer.PriceCurrencyCode, purchase.OrderId);
                PaymentBilled(offer.FormattedPrice, productId);
                // The events fire once for each completed purchase in the list.
                SuccessfullPurchase();
            }
        }
    }
}
