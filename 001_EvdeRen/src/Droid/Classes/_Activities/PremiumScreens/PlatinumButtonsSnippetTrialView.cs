/*
 * Button panel offering a platinum trial and a login option, built on the shared platinum buttons
 * base. The base constructor calls InitUi, which inflates the layout, binds the two buttons and
 * wires their clicks. The try click logs a trial analytics event and starts the seven-day platinum
 * purchase. The login click only raises LoginBtnClicked for the host to handle.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.BillingClient.Api;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using EvdeRen.Data;
using EvdeRen.Logic;
using EvdeRen.Premium;
using EvdeRen.Purchases;
using Com.Lilarcor.Cheeseknife;

namespace EvdeRen.Droid.Classes._Activities.PremiumScreens
{
    public class PlatinumButtonsSnippetTrialView : PlatinumButtonsViewBase
    {
        [InjectView(Resource.Id.tryBtn)]
        private Button tryBtn;
        [InjectView(Resource.Id.loginBtn)]
        private Button loginBtn;

        /// <summary>
        /// Starts as an empty delegate, so the login click can invoke it even when no host has
        /// assigned a handler.
        /// </summary>
        public Action LoginBtnClicked = () => { };

        public PlatinumButtonsSnippetTrialView(Context context) : base(context)
        {
        }

        public PlatinumButtonsSnippetTrialView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public PlatinumButtonsSnippetTrialView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Runs from the base constructor, before this class's constructor bodies;
        /// Cheeseknife.Inject must come before any use of the injected buttons.
        /// </summary>
        protected override void InitUi()
        {
            var v = LayoutInflater.FromContext(Context).Inflate(Resource.Layout.PremiumPitchPlatinumTryBtn, this);
            Cheeseknife.Inject(this, v);

            tryBtn.Text = Text.Current.ToTry.ToUpper();
            loginBtn.Text = Text.Current.IamEvdeRenUser.ToUpper();

            tryBtn.Click += TryBtn_Click;
            loginBtn.Click += LoginBtn_Click;
        }

        /// <summary>
        /// Left empty, so the arrival of product details does not change these buttons.
        /// </summary>
        protected override void SetPrice()
        {
            
        }

        private void TryBtn_Click(object sender, EventArgs e)
        {
            // A true result marks a fast repeated click, which is dropped without logging or
            // purchasing.
            if (PlatinumBtnClicked(sender))
            {
                return;
            }
            var dictionary = new Dictionary<string, string>
            {
                {"FromScreen", GetFromScreenName(FromScreen)},
                {"Class", GetButtonsClassForAnaltics()},
                {"Type", "PlatMonth"},
            };
            AnalyticsService.LogEvent(AnalyticEventEnum.TrialClick, dictionary);

            // BillController stays null until the base's background setup has run; until then the
            // null check skips the purchase.
            BillController?.Purchase(ProductId.Platinum7Day2016);
        }

        protected override void LogAnalyticEvent(PremiumFromScreenEnum fromScreen)
        {
            var dictionary = new Dictionary<string, string>
            {
                {"FromScreen", GetFromScreenName(fromScreen)},
                {"Class", GetButtonsClassForAnaltics()}
            };
            AnalyticsService.LogEvent(AnalyticEventEnum.AppOpenView, dictionary);
        }

        private void LoginBtn_Click(object sender, EventArgs e)
        {
            LoginBtnClicked();
        }

        protected override string GetButtonsClassForAnaltics()
        {
            return "LastSnippet";
        }
    }
}
