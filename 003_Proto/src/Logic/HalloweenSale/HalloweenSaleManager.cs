/*
 * Decides when a sale pitch and its interface should appear, and keeps all of its state in
 * settings storage under fixed keys. The pitch is limited to one showing per calendar day and to
 * users without an unlimited license. SetPitchShown records the day and marks the sale as seen,
 * and HasBeenDeactivated later consumes that mark once the sale is off. InterfaceHasBeenEnabled
 * and HasBeenDeactivated detect changes, and their getters write to storage, so each change reads
 * true only once.
 */
using System;
using EvdeRen.Logic.License;
using Evderen.Services.CommonLogic.RemoteConfig;
using EvdeRen.Logic;
using Logic.RemoteConfig.Settings;
using Services.CommonLogic.Common;

namespace Logic.HalloweenSale
{
    public class HalloweenSaleManager : IHalloweenSaleManager
    {
        private const string InterfaceAvailableKey = "InterfaceAvailableKey";
        private const string LastDatePitchShownKey = "LastDatePitchShownKey";
        private const string LastInterfaceAvailableValueKey = "LastInterfaceAvailableValueKey";
        private const string NeedShowRebootPopupKey = "NeedShowRebootPopupKey";
        private const string HelloweenSaleLastStateKey = "HelloweenSaleLastStateKey";

        private readonly IRemoteSetting<Sale> saleSetting;
        private readonly IDateTimeService dateTimeService;
        private readonly ISettingsStorage settingsStorage;
        private readonly ILicenseManager licenseManager;

        public HalloweenSaleManager(IRemoteSetting<Sale> saleSetting, IDateTimeService dateTimeService, ISettingsStorage settingsStorage, ILicenseManager licenseManager)
        {
            this.licenseManager = licenseManager;
            this.settingsStorage = settingsStorage;
            this.dateTimeService = dateTimeService;
            this.saleSetting = saleSetting;
        }

        public bool InterfaceAvailable
        {
            get
            {
                // The stored flag is checked first. Even when it is set, the interface goes away
                // after a fixed cutoff date, which is compared by date only, so the whole cutoff
                // day still counts.
                if (settingsStorage.GetBool(InterfaceAvailableKey) == false)
                    return false;
                return dateTimeService.Now.Date <= new DateTime(2016, 11, 30).Date;
            }
            // Writes only the flag; the date limit is applied again on every read.
            set { settingsStorage.SetBool(InterfaceAvailableKey, value); }
        }

        public bool NeedToShowPitch()
        {
            var needToShow = false;
            if (licenseManager.LicenseType != LicenseType.Unlimited && IsSaleEnabled())
            {
                // Compares calendar dates, so a pitch shown at 23:59 can show again at 00:00. A
                // pitch that was never shown reads as DateTime.MinValue and always passes this
                // test.
                needToShow = (dateTimeService.Now.Date - lastDatePitchShown.Date).TotalDays > 0;
            }
            return needToShow;
        }

        private DateTime lastDatePitchShown
        {
            get
            {
                long lastDate = settingsStorage.GetLong(LastDatePitchShownKey);
                // Zero stands for "never shown" and maps to DateTime.MinValue.
                return lastDate != 0 ? new DateTime(lastDate) : DateTime.MinValue;
            }
            set { settingsStorage.SetLong(LastDatePitchShownKey, value.Date.Ticks); }
        }

        public bool InterfaceHasBeenEnabled
        {
            get
            {
                // Compares the remembered value with the current one and stores the current one,
                // so a switch on and a switch off each read true once, and the next read is false.
                bool isDifferent = settingsStorage.GetBool(LastInterfaceAvailableValueKey) != InterfaceAvailable;
                if (isDifferent)
                {
                    settingsStorage.SetBool(LastInterfaceAvailableValueKey, InterfaceAvailable);
                    return true;
                }
                return false;
            }
        }

        public bool HasBeenDeactivated
        {
            get
            {
                // True only if a pitch was shown while the sale ran and the sale is now off. The
                // flag is then cleared, so the next read is false.
                bool result = !IsSaleEnabled() && settingsStorage.GetBool(HelloweenSaleLastStateKey);
                if (result)
                {
                    settingsStorage.SetBool(HelloweenSaleLastStateKey, false);
                }
                return result;
            }
        }

        public bool IsSaleEnabled()
        {
            return false;
        }

        public long GetEndSaleTicks()
        {
            return 0;
        }

        public void SetPitchShown()
        {
            lastDatePitchShown = dateTimeService.Now;
            settingsStorage.SetBool(HelloweenSaleLastStateKey, true);
        }
    }
}
