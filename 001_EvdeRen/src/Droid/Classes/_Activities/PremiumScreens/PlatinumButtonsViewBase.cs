/*
 * Base layout for platinum purchase button panels that connects a billing controller and reports
 * purchase analytics. Each constructor runs ResolveDependencies, then the virtual InitUi, then
 * queues billing controller creation on a thread-pool thread. There, the controller's events are
 * routed to SetPrice, HandleSuccessfullPurchase, PaymentBilled and HandleUserCanceled. Subclasses
 * supply the layout, price display and analytics class name by overriding the virtual hooks, and
 * SetFromScreen records which screen opened the panel for the analytics dictionaries built here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.BillingClient.Api;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using EvdeRen.Droid.Classes.Premium;
using EvdeRen.Logic;
using EvdeRen.Premium;
using EvdeRen.Purchases;

namespace EvdeRen.Droid.Classes._Activities.PremiumScreens
{
    public class PlatinumButtonsViewBase : RelativeLayout
    {
        /// <summary>
        /// Both events start with an empty delegate, so raising them with no subscriber does not
        /// throw.
        /// </summary>
        public event Action SuccessfullPurchase = () => { };
        public event Action UserCanceled = () => { };

        protected IPlatinumPitchFactory PlatinumPitchFactory;
        /// <summary>
        /// Assigned on a thread-pool thread, so it is null from construction until that work item
        /// runs; callers have to check it.
        /// </summary>
        public BillingController BillController { get; private set; }
        protected IAnalyticsService AnalyticsService;
        /// <summary>
        /// Holds the enum's default value until SetFromScreen is called.
        /// </summary>
        protected PremiumFromScreenEnum FromScreen;

        public PlatinumButtonsViewBase(Context context) : base(context)
        {
            Initialize();
        }

        public PlatinumButtonsViewBase(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public PlatinumButtonsViewBase(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        /// <summary>
        /// Services are resolved before InitUi so overrides can use them; these virtual calls run
        /// before any derived constructor body.
        /// </summary>
        private void Initialize()
        {
            ResolveDependencies();
            InitUi();
            InitBillingController();
        }

        protected virtual void ResolveDependencies()
        {
            PlatinumPitchFactory = IoCContainer.Container.Resolve<IPlatinumPitchFactory>();
            AnalyticsService = IoCContainer.Container.Resolve<IAnalyticsService>();
        }

        protected virtual void InitUi()
        {
            
        }

        private void InitBillingController()
        {
            // The controller is built off the UI thread; if Context is not a CustomActivity, the
            // as cast passes null to it.
            System.Threading.ThreadPool.QueueUserWorkItem(
                state =>
                {
                    BillController = new BillingController(Context as CustomActivity);
                    BillController.Connect();
                    BillController.OnAvailableProductsReceived += SetPrice;
                    BillController.SuccessfullPurchase += HandleSuccessfullPurchase;
                    BillController.PaymentBilled += PaymentBilled;
                    BillController.UserCancelled += HandleUserCanceled;
                });
        }

        private void HandleUserCanceled()
        {
            UserCanceled();
        }

        /// <summary>
        /// Handler for the controller's PaymentBilled event; the product id is logged raw and also
        /// as a short button type.
        /// </summary>
        protected void PaymentBilled(string price, string productId)
        {
            var dictionary = new Dictionary<string, string>
            {
                {"FromScreen", GetFromScreenName(FromScreen)},
                {"Class", GetButtonsClassForAnaltics()},
                {"Type", GetButtonType(productId)},
                {"Price", price},
                {"ProductId", productId},
            };
            AnalyticsService.LogEvent(AnalyticEventEnum.OnPayment_Billed, dictionary);
        }

        private string GetButtonType(string productId)
        {
            // Maps store product ids to short analytics labels, with several ids sharing a label;
            // for example, both platinum year ids give PlatYear. An unlisted id yields an
            // explanatory text instead of throwing.
            switch (productId)
            {
                case "com.torrovan.evderen.material.premium.month.2016":
                    return "PremMonth";
                case "com.torrovan.evderen.material.premium.year.2016":
                case "com.torrovan.evderen.material.premium.year.4day.2016":
                case "com.torrovan.evderen.material.premium.year.snippet.2016":
                    return "PremYear";
                case "com.torrovan.evderen.material.premium.unlim.wallet.2016":
                case "com.torrovan.evderen.material.premium.unlim.sale.2016":
                    return "PremUnlim";
                case "com.torrovan.evderen.material.platinum.month.2016":
                    return "PlatMonth";
                case "com.torrovan.evderen.material.platinum.month.trial7.2016":
                    return "PlatMonthTrial";
                case "com.torrovan.evderen.material.platinum.year.2016":
                case "com.torrovan.evderen.material.platinum.forpremium.2016":
                    return "PlatYear";
                default:
                    return "Unknown button type. Please see PremiumButtonsViewBase, GetButtonType method";
            }
        }

        protected virtual string GetButtonsClassForAnaltics()
        {
            return "Wrong Class, override GetButtonsClassForAnalytics method in inherited classes";
        }

        protected virtual void SetPrice()
        {
            
        }

        protected virtual void HandleSuccessfullPurchase()
        {
            SuccessfullPurchase();
        }

        /// <summary>
        /// Returns the first product whose ProductId equals the enum's GetName string, or null when
        /// none matches.
        /// </summary>
        protected ProductDetails GetProduct(IList<ProductDetails> products, ProductId productId)
        {
            return products.FirstOrDefault(p => p.ProductId.Equals(productId.GetName()));
        }

        /// <summary>
        /// The screen is stored before logging, and every call logs again, so calling this twice
        /// records two view events.
        /// </summary>
        public void SetFromScreen(PremiumFromScreenEnum fromScreen)
        {
            FromScreen = fromScreen;
            LogAnalyticEvent(FromScreen);
        }

        protected virtual void LogAnalyticEvent(PremiumFromScreenEnum fromScreen)
        {
            
        }

        protected bool PlatinumBtnClicked(object sender)
        {
            var sourceView = sender;
            // Passes the clicked view and 500 to ClickHelper; true means that helper reported a
            // too-fast repeat and the caller should ignore the click.
            if (ClickHelper.PreventFastDoubleClick(sourceView, 500))
            {
                return true;
            }
            return false;
        }

        protected string GetFromScreenName(PremiumFromScreenEnum fromScreen)
        {
            return PaymentAnalyticsHelper.GetFromScreenName(fromScreen);
        }
    }
}
