using System;
using System.Globalization;
using Evderen.Services.CommonLogic.Enums;

namespace EvdeRen.Logic
{
    /// <summary>
    /// On the first start it records the start date, a new device id, a monthly budget period
    /// starting that month and notifications on.
    /// </summary>
    public class SettingsService : ISettingsService
    {
        private readonly ISettingsStorage storage;

        public SettingsService(ISettingsStorage storage)
        {
            this.storage = storage;
            // A stored start time of 0 marks the first run; every default below is written only
            // then.
            if (storage.GetLong("FirstTimeAppStartDateTime") == 0)
            {
                var now = DateTime.Now;
                storage.SetLong("FirstTimeAppStartDateTime", now.Ticks);
                // The device id is created once here and never changed by this class.
                storage.SetString("DeviceUid", Guid.NewGuid().ToString());
                // The first period starts on the 1st of the current month, e.g. a first start on
                // 17 March gives 1 March.
                storage.SetLong("PeriodStartsAt", new DateTime(now.Year, now.Month, 1).Ticks);
                storage.SetInt("DurationOfPeriod", (int)DurationOfPeriod.Month);
                // Set through the property so it lands under the same key the getter reads.
                NotificationsEnabled = true;
            }
        }

        public bool AllChangesSynchronized
        {
            get { return storage.GetBool("AllChangesSynchronized"); }
            set { storage.SetBool("AllChangesSynchronized", value); }
        }

        public string ApplicationLanguage
        {
            // Falls back to "default" when no language is stored.
            get { return storage.GetString("ApplicationLanguage") ?? "default"; }
        }

        public string SystemLanguage
        {
            // Read from the current UI culture on every call, not stored, e.g. "en".
            get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName; }
        }

        public bool CashFlowLoaded
        {
            get { return storage.GetBool("CashFlowLoaded"); }
            set { storage.SetBool("CashFlowLoaded", value); }
        }

        public DateTime DateForBonusScreen
        {
            // Stored as ticks; a stored 0 reads back as DateTime.MinValue.
            get { return new DateTime(storage.GetLong("DateForBonusScreen")); }
            set { storage.SetLong("DateForBonusScreen", value.Ticks); }
        }

        public string EmailForSync
        {
            get { return storage.GetString("EmailForSync"); }
            set { storage.SetString("EmailForSync", value); }
        }

        public DateTime FirstTimeAppStartDateTime
        {
            get { return new DateTime(storage.GetLong("FirstTimeAppStartDateTime")); }
        }

        public bool IsRateUsPopupShown
        {
            get { return storage.GetBool("IsRateUsPopupShown"); }
        }

        public bool IsSaleShown
        {
            get { return storage.GetBool("IsSaleShown"); }
            set { storage.SetBool("IsSaleShown", value); }
        }

        public bool ProActivated
        {
            get { return storage.GetBool("ProActivated"); }
        }

        public DateTime SaleShownDate
        {
            get { return new DateTime(storage.GetLong("SaleShownDate")); }
            set { storage.SetLong("SaleShownDate", value.Ticks); }
        }

        public string DeviceUid
        {
            get { return storage.GetString("DeviceUid"); }
        }

        public bool DontShowSmsWelcomeScreen
        {
            get { return storage.GetBool("DontShowSmsWelcomeScreen"); }
            set { storage.SetBool("DontShowSmsWelcomeScreen", value); }
        }

        public bool DrawerLearned
        {
            get { return storage.GetBool("DrawerLearned"); }
            set { storage.SetBool("DrawerLearned", value); }
        }

        public bool NotificationsEnabled
        {
            get { return storage.GetBool("NotificationsEnabled"); }
            set { storage.SetBool("NotificationsEnabled", value); }
        }

        public string PasscodeValue
        {
            get { return storage.GetString("PasscodeValue"); }
            set { storage.SetString("PasscodeValue", value); }
        }

        public string DefaultCurrencyId
        {
            // USD is used until a currency is chosen, so this never returns null.
            get { return storage.GetString("DefaultCurrencyId") ?? "USD"; }
            set { storage.SetString("DefaultCurrencyId", value); }
        }

        public DurationOfPeriod DurationOfPeriod
        {
            // Stored as the enum's int; Month is written on first start.
            get { return (DurationOfPeriod)storage.GetInt("DurationOfPeriod"); }
        }

        public DateTime PeriodStartsAt
        {
            get { return new DateTime(storage.GetLong("PeriodStartsAt")); }
        }
    }
}
