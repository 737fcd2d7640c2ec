/*
 * Premium button panel for the snippet presale screen, with a single discount buy button and a
 * progress bar. Initialize runs in each constructor after the base constructor. It tags the view,
 * inflates and binds the layout, wires the click, sets texts, starts billing controller setup on a
 * thread-pool thread and records SnippetDataNeedPresale as the opening screen. The buy click is
 * handed to premiumButtonsHelper as a one-year purchase, and the progress bar is hidden once
 * product prices arrive.
 */
using System;
using System.Collections.Generic;
using Android.BillingClient.Api;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using EvdeRen.Data;
using EvdeRen.Logic;
using EvdeRen.Premium;
using EvdeRen.Purchases;
using Com.Lilarcor.Cheeseknife;

namespace EvdeRen.Droid.Classes._Activities.PremiumScreens.PremiumButtons
{
    public class PremiumButtonsViewSnippet : PremiumButtonsViewBase
    {
        public const string TagSnippet = "PremiumButtons";

        [InjectView(Resource.Id.btnBuyForSalePrice)]
        private Button buyBtn;

        [InjectView(Resource.Id.progressBar)]
        private ProgressBar progressBar;

        private Premium.TextFormatters.IBasePremiumtextFormatter baseTextFormatter;

        public PremiumButtonsViewSnippet(Context context) : base(context)
        {
            Initialize();
        }

        public PremiumButtonsViewSnippet(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public PremiumButtonsViewSnippet(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
            this.Tag = TagSnippet;
            baseTextFormatter = IoCContainer.Container.Resolve<Premium.TextFormatters.IBasePremiumtextFormatter>();

            // Inflation and injection must come before the progress bar and the button are touched
            // below.
            var v = ((LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService)).Inflate(Resource.Layout.PremiumPitchPremiumSnippet, this);
            Cheeseknife.Inject(this, v);

            // Tints the spinning indicator with the premium orange colour.
            progressBar.IndeterminateDrawable.SetColorFilter(this.Resources.GetColor(Resource.Color.orange_premium), PorterDuff.Mode.SrcIn);
            buyBtn.Click += BuyBtnBtnClick;
           
            SetupTexts();

            // The billing controller is created in the background, so it can still be null when
            // the button is first clicked.
            System.Threading.ThreadPool.QueueUserWorkItem(
                state =>
                {
                    BillController = new BillingController(Context as CustomActivity);
                    BillController.Connect();
                    BillController.OnAvailableProductsReceived += SetPrice;
                    BillController.SuccessfullPurchase += HandleSuccessfullPurchase;
                    BillController.PaymentBilled += HandlePaymentBilled;
                });
           
            // Called right away, without waiting for the billing setup above to finish.
            SetFromScreen(PremiumFromScreenEnum.SnippetDataNeedPresale);
        }

        private void SetupTexts()
        {
            buyBtn.Text = Text.Current.UseDiscount;
            buyBtn.SetTextColor(Color.White);
            buyBtn.SetBackgroundResource(Resource.Drawable.buy_btn_premium);
        }

        private void BuyBtnBtnClick(object sender, EventArgs e)
        {
            // Passes the current screen, the possibly null billing controller and the clicked view
            // to the helper's one-year flow.
            premiumButtonsHelper.OneYearBtnClick(Context, fromScreen, BillController, sender);
        }
        

        protected override void SetPriceToButtons(IList<ProductDetails> products)
        {
            // Only the progress bar reacts here; the buy button keeps its discount text.
            progressBar.Visibility = ViewStates.Gone;
        }
    }
}
