using System;
using System.Collections.Generic;
using System.Linq;
using Android.BillingClient.Api;
using Android.Content;
using Android.Util;
using Android.Widget;
using EvdeRen.Data;
using EvdeRen.Droid.Promo;
using EvdeRen.Logic;
using EvdeRen.Premium;
using EvdeRen.Purchases;
using Com.Lilarcor.Cheeseknife;

namespace EvdeRen.Droid.Classes._Activities.PremiumScreens.PremiumButtons
{
    /// <summary>
    /// The pitch's buttons: one month, one year and unlimited, each with the price billing gives
    /// for the product it sells. The buttons come from the layout the view is placed in; views
    /// derived from it build their own buttons and billing.
    /// </summary>
    public class PremiumButtonsViewBase : RelativeLayout
    {
        /// <summary>
        /// Starts with an empty handler so it can be raised without a null check.
        /// </summary>
        public event Action SuccessfullPurchase = () => { };

        [InjectView(Resource.Id.btn_premium_month)]
        private Button oneMonthBtn;
        [InjectView(Resource.Id.btn_premium_year)]
        private Button oneYearBtn;
        [InjectView(Resource.Id.btn_premium_unlim)]
        private Button unlimBtn;

        protected IPremiumButtonsViewHelper premiumButtonsHelper;
        protected PremiumFromScreenEnum fromScreen;
        private IPromoManager promoManager;

        public PremiumButtonsViewBase(Context context) : base(context)
        {
            ResolveDependencies();
        }

        public PremiumButtonsViewBase(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            ResolveDependencies();
        }

        public PremiumButtonsViewBase(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            ResolveDependencies();
        }

        public BillingController BillController { get; protected set; }

        private void ResolveDependencies()
        {
            premiumButtonsHelper = IoCContainer.Container.Resolve<IPremiumButtonsViewHelper>();
            promoManager = IoCContainer.Container.Resolve<IPromoManager>();
        }

        protected override void OnFinishInflate()
        {
            base.OnFinishInflate();
            // Injection needs the inflated children, so it cannot run in the constructors.
            Cheeseknife.Inject(this, this);
            // Without a month button in the layout this view wires no clicks and creates no
            // billing; derived views build their own.
            if (oneMonthBtn == null)
            {
                return;
            }
            oneMonthBtn.Click += (sender, e) => premiumButtonsHelper.OneMonthBtnClick(Context, fromScreen, BillController, sender);
            oneYearBtn.Click += (sender, e) => premiumButtonsHelper.OneYearBtnClick(Context, fromScreen, BillController, sender);
            unlimBtn.Click += (sender, e) => premiumButtonsHelper.UnlimitedBtnClick(Context, fromScreen, BillController, sender);

            // BillController stays null until this work item runs. A click before then passes null
            // to the helper.
            System.Threading.ThreadPool.QueueUserWorkItem(
                state =>
                {
                    var billController = new BillingController(Context as CustomActivity);
                    billController.OnAvailableProductsReceived += SetPrice;
                    billController.SuccessfullPurchase += HandleSuccessfullPurchase;
                    billController.PaymentBilled += HandlePaymentBilled;
                    // Assigned before Connect, so SetPrice can read BillController.Products when
                    // products arrive.
                    BillController = billController;
                    billController.Connect();
                });
        }

        /// <summary>
        /// Setting the source screen logs the view event.
        /// </summary>
        public void SetFromScreen(PremiumFromScreenEnum fromScreen)
        {
            this.fromScreen = fromScreen;
            // Logs again on every call, not only the first.
            premiumButtonsHelper.LogPremiumScreenShownEvent(Context, fromScreen);
        }

        protected virtual void SetPrice()
        {
            // Billing callbacks may arrive off the UI thread, so the button text is updated
            // through Post.
            Post(() => SetPriceToButtons(BillController.Products));
        }

        protected virtual void SetPriceToButtons(IList<ProductDetails> products)
        {
            ShowPrice(oneMonthBtn, Text.Current.Monthly, products, ProductId.Premium1Month);
            ShowPrice(oneYearBtn, Text.Current.Annualy, products, ProductId.Premium12Month);
            ShowPrice(unlimBtn, Text.Current.Unlimited, products, ProductId.PremiumUnlim);
        }

        /// <summary>
        /// A product on promo shows its usual price struck out before the promo price.
        /// </summary>
        private void ShowPrice(Button button, string name, IList<ProductDetails> products, ProductId productId)
        {
            var soldId = promoManager.GetInappProductId(Context, productId);
            if (soldId == productId)
            {
                button.Text = name + " " + Price(products, productId);
                return;
            }
            // The usual price sits between the two '&' marks and the promo price follows them.
            premiumButtonsHelper.SetFormattedText(button, name + " &" + Price(products, productId) + "& " + Price(products, soldId));
        }

        private static string Price(IList<ProductDetails> products, ProductId productId)
        {
            // A product missing from the list gives null, which shows as nothing after the name.
            return products.FirstOrDefault(p => p.ProductId == productId.GetName())?.GetOneTimePurchaseOfferDetails().FormattedPrice;
        }

        protected void HandleSuccessfullPurchase()
        {
            SuccessfullPurchase();
        }

        protected void HandlePaymentBilled(string price, string productId)
        {
            premiumButtonsHelper.HandlePaymentBilled(Context, fromScreen, price, productId);
        }
    }
}
