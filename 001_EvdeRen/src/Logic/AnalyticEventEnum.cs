using System.Reflection;

namespace EvdeRen.Logic
{
    /// <summary>
    /// Analytics events; each carries the name the analytics services receive.
    /// </summary>
    public enum AnalyticEventEnum
    {
        /// <summary>
        /// The attribute strings are what the analytics services receive. Member names can change,
        /// but changing a string changes the event name.
        /// </summary>
        [AnalyticEventDescription("App_Open_View")]
        AppOpenView,
        [AnalyticEventDescription("App_View_Closed")]
        AppViewClosed,
        [AnalyticEventDescription("Notification_Opened")]
        NotificationOpened,
        [AnalyticEventDescription("Recognized_Sms_Notification_Showed")]
        RecognizedSmsNotificationShowed,
        [AnalyticEventDescription("Skip_ClickPayed")]
        Skip_ClickPayed,
        [AnalyticEventDescription("PremiumPitch_ViewShown_2016_1_2")]
        PremiumPitch_ViewShown_2016_1_2,
        [AnalyticEventDescription("OnPayment_Billed")]
        OnPayment_Billed,
        [AnalyticEventDescription("InAppPurchase_ButtonPressed")]
        InAppPurchase_ButtonPressed,
        [AnalyticEventDescription("WalletButtonPurchaseClicked_2017_2")]
        WalletButtonPurchaseClicked_2017_2,
        [AnalyticEventDescription("Trial_Click")]
        TrialClick
    }

    public static class AnalyticEventEnumExtensions
    {
        public static string GetName(this AnalyticEventEnum analyticEvent)
        {
            // Every member needs the attribute. Without it description is null and the next line
            // throws, as it does for a value with no named member.
            var description = typeof(AnalyticEventEnum).GetField(analyticEvent.ToString()).GetCustomAttribute<AnalyticEventDescription>();
            return description.Name;
        }
    }
}
