// Stands in for Google Play Billing (Android.BillingClient.Api): the store's in-app products with their prices can be queried; every purchase ends unpaid (user cancelled) unless a test answers the next one with AnswerNextPurchase.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Vendors;

namespace Android.BillingClient.Api
{
    public enum BillingResponseCode
    {
        ServiceDisconnected = -1,
        Ok = 0,
        UserCancelled = 1,
    }

    public enum PurchaseState
    {
        Purchased = 1
    }

    public interface IBillingClientStateListener
    {
        void OnBillingSetupFinished(BillingResult result);

        void OnBillingServiceDisconnected();
    }

    public interface IProductDetailsResponseListener
    {
        void OnProductDetailsResponse(BillingResult result, IList<ProductDetails> products);
    }

    public interface IPurchasesUpdatedListener
    {
        void OnPurchasesUpdated(BillingResult result, IList<Purchase> purchases);
    }

    public class BillingResult : Java.Lang.Object
    {
        internal BillingResult(BillingResponseCode code)
        {
            ResponseCode = code;
        }

        public BillingResponseCode ResponseCode { get; }
    }

    public class ProductDetails : Java.Lang.Object
    {
        readonly OneTimePurchaseOfferDetails offer;

        internal ProductDetails(string productId, long priceMicros, string currency)
        {
            ProductId = productId;
            offer = new OneTimePurchaseOfferDetails(priceMicros, currency);
        }

        public string ProductId { get; }

        public OneTimePurchaseOfferDetails GetOneTimePurchaseOfferDetails()
        {
            return offer;
        }

        public class OneTimePurchaseOfferDetails : Java.Lang.Object
        {
            internal OneTimePurchaseOfferDetails(long priceMicros, string currency)
            {
                PriceAmountMicros = priceMicros;
                PriceCurrencyCode = currency;
            }

            public long PriceAmountMicros { get; }

            public string PriceCurrencyCode { get; }

            public string FormattedPrice
            {
                // Always a dollar sign and two decimals, whatever the currency code; the real
                // offer gives a price formatted for its own currency.
                get { return "$" + (PriceAmountMicros / 1000000m).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            }
        }
    }

    public class Purchase : Java.Lang.Object
    {
        internal Purchase(string productId, string orderId)
        {
            Products = new List<string> { productId };
            OrderId = orderId;
        }

        public IList<string> Products { get; }

        public string OrderId { get; }

        public PurchaseState PurchaseState
        {
            // Fixed at Purchased; a real purchase can also be pending.
            get { return PurchaseState.Purchased; }
        }
    }

    public class QueryProductDetailsParams : Java.Lang.Object
    {
        internal IList<Product> Products { get; private set; }

        public static Builder NewBuilder()
        {
            return new Builder();
        }

        public class Builder : Java.Lang.Object
        {
            readonly QueryProductDetailsParams result = new QueryProductDetailsParams();

            public Builder SetProductList(IList<Product> products)
            {
                result.Products = products;
                return this;
            }

            public QueryProductDetailsParams Build()
            {
                return result;
            }
        }

        public class Product : Java.Lang.Object
        {
            internal string ProductId { get; private set; }

            public static Builder NewBuilder()
            {
                return new Builder();
            }

            public class Builder : Java.Lang.Object
            {
                readonly Product result = new Product();

                public Builder SetProductId(string productId)
                {
                    result.ProductId = productId;
                    return this;
                }

                /// <summary>
                /// The product type is ignored here; the real builder needs it to tell in-app
                /// products from subscriptions.
                /// </summary>
                public Builder SetProductType(string productType)
                {
                    return this;
                }

                public Product Build()
                {
                    return result;
                }
            }
        }
    }

    public class BillingFlowParams : Java.Lang.Object
    {
        internal IList<ProductDetailsParams> Products { get; private set; }

        public static Builder NewBuilder()
        {
            return new Builder();
        }

        public class Builder : Java.Lang.Object
        {
            readonly BillingFlowParams result = new BillingFlowParams();

            public Builder SetProductDetailsParamsList(IList<ProductDetailsParams> products)
            {
                result.Products = products;
                return this;
            }

            public BillingFlowParams Build()
            {
                return result;
            }
        }

        public class ProductDetailsParams : Java.Lang.Object
        {
            internal ProductDetails Details { get; private set; }

            public static Builder NewBuilder()
            {
                return new Builder();
            }

            public class Builder : Java.Lang.Object
            {
                readonly ProductDetailsParams result = new ProductDetailsParams();

                public Builder SetProductDetails(ProductDetails details)
                {
                    result.Details = details;
                    return this;
                }

                public ProductDetailsParams Build()
                {
                    return result;
                }
            }
        }
    }

    public class BillingClient : Java.Lang.Object
    {
        // The in-app products set up for the app in the store, with their prices in micros of USD.
        static readonly Dictionary<string, long> store = new Dictionary<string, long>
        {
            { "com.torrovan.evderen.material.premium.month.2016", 1990000 },
            { "com.torrovan.evderen.material.premium.year.2016", 9990000 },
            { "com.torrovan.evderen.material.premium.year.4day.2016", 4990000 },
            { "com.torrovan.evderen.material.premium.unlim.wallet.2016", 19990000 },
            { "com.torrovan.evderen.material.premium.unlim.sale.2016", 9990000 },
            { "com.torrovan.evderen.material.platinum.month.trial7.2016", 2990000 }
        };

        static BillingResponseCode? nextAnswer;

        readonly Handler main = new Handler(Looper.MainLooper);
        IPurchasesUpdatedListener listener;
        bool connected;

        BillingClient()
        {
        }

        // Test only: the answer of the next purchase (once); by default the user cancels it.
        public static void AnswerNextPurchase(BillingResponseCode code)
        {
            nextAnswer = code;
        }

        public static Builder NewBuilder(Context context)
        {
            return new Builder();
        }

        public void StartConnection(IBillingClientStateListener stateListener)
        {
            Journal.Add("[Billing] startConnection");
            connected = true;
            main.Post(() => stateListener.OnBillingSetupFinished(new BillingResult(BillingResponseCode.Ok)));
        }

        public void EndConnection()
        {
            Journal.Add("[Billing] endConnection");
            connected = false;
        }

        public void QueryProductDetailsAsync(QueryProductDetailsParams queryParams, IProductDetailsResponseListener responseListener)
        {
            var found = queryParams.Products.Where(p => store.ContainsKey(p.ProductId))
                .Select(p => new ProductDetails(p.ProductId, store[p.ProductId], "USD")).ToList();
            Journal.Add("[Billing] queryProductDetails " + found.Count + " of " + queryParams.Products.Count);
            main.Post(() => responseListener.OnProductDetailsResponse(new BillingResult(connected ? BillingResponseCode.Ok : BillingResponseCode.ServiceDisconnected),
                connected ? found : new List<ProductDetails>()));
        }

        public BillingResult LaunchBillingFlow(Activity activity, BillingFlowParams flowParams)
        {
            if (!connected)
            {
                return new BillingResult(BillingResponseCode.ServiceDisconnected);
            }
            var productId = flowParams.Products[0].Details.ProductId;
            var answer = nextAnswer ?? BillingResponseCode.UserCancelled;
            nextAnswer = null;
            Journal.Add("[Billing] launchBillingFlow " + productId + " -> " + answer);
            var purchases = answer == BillingResponseCode.Ok ? new List<Purchase> { new Purchase(productId, "GPA." + Guid.NewGuid().ToString("N").Substring(0, 16)) } : null;
            main.Post(() => listener.OnPurchasesUpdated(new BillingResult(answer), purchases));
            return new BillingResult(BillingResponseCode.Ok);
        }

        public static class ProductType
        {
            public const string Inapp = "inapp";
        }

        public class Builder : Java.Lang.Object
        {
            readonly BillingClient client = new BillingClient();

            public Builder SetListener(IPurchasesUpdatedListener purchasesListener)
            {
                client.listener = purchasesListener;
                return this;
            }

            /// <summary>
            /// Does nothing here; the real client's Build throws unless pending purchases were
            /// enabled.
            /// </summary>
            public Builder EnablePendingPurchases()
            {
                return this;
            }

            public BillingClient Build()
            {
                return client;
            }
        }
    }
}
