using Android.Content;
using Android.Widget;
using EvdeRen.Premium;
using EvdeRen.Purchases;

namespace EvdeRen.Droid.Classes._Activities.PremiumScreens
{
    public interface IPremiumButtonsViewHelper
    {
        void SetFormattedText(TextView textView, string text, bool defaultColor = true);

        void LogPremiumScreenShownEvent(Context context, PremiumFromScreenEnum fromScreen);

        void HandlePaymentBilled(Context context, PremiumFromScreenEnum fromScreen, string price, string productId);

        /// <summary>
        /// Each click handler gets the clicked view as sender and a BillingController. The
        /// controller is null until PremiumButtonsViewBase has created it on its pool thread.
        /// </summary>
        void OneMonthBtnClick(Context context, PremiumFromScreenEnum fromScreen, BillingController billingController, object sender);

        void OneYearBtnClick(Context context, PremiumFromScreenEnum fromScreen, BillingController billingController, object sender);

        void UnlimitedBtnClick(Context context, PremiumFromScreenEnum fromScreen, BillingController billingController, object sender);
    }
}
