using System;
using Evderen.Services.CommonLogic.Enums;

namespace EvdeRen.Logic
{
    /// <summary>
    /// The user's and the app's settings, each kept under its own key in the settings storage.
    /// </summary>
    public interface ISettingsService
    {
        bool AllChangesSynchronized { get; set; }
        string ApplicationLanguage { get; }
        string SystemLanguage { get; }
        bool CashFlowLoaded { get; set; }
        DateTime DateForBonusScreen { get; set; }
        string EmailForSync { get; set; }
        DateTime FirstTimeAppStartDateTime { get; }
        bool IsRateUsPopupShown { get; }
        bool IsSaleShown { get; set; }
        bool ProActivated { get; }
        DateTime SaleShownDate { get; set; }
        string DeviceUid { get; }
        bool DontShowSmsWelcomeScreen { get; set; }
        bool DrawerLearned { get; set; }
        bool NotificationsEnabled { get; set; }
        string PasscodeValue { get; set; }
        string DefaultCurrencyId { get; set; }
        /// <summary>
        /// DurationOfPeriod and PeriodStartsAt together define the budget periods; they have no
        /// setter here, and SettingsService writes them only on first start.
        /// </summary>
        DurationOfPeriod DurationOfPeriod { get; }
        DateTime PeriodStartsAt { get; }
    }
}
