/*
 * Decides whether the regular sale is active for this user and when its pitch should be shown,
 * using the remote Sale setting, the license, and dates kept in settings storage. A sale is active
 * in one of two ways. A push activation works for a stored window while no license segment is
 * configured. Otherwise a configured segment must fit the user's license within the configured
 * tick window. SetPitchShown limits the pitch to once per calendar day and arms
 * HasBeenDeactivated, which reports the end of a sale once.
 */
using System;
using Services.CommonLogic.Common;
using EvdeRen.Logic;
using Evderen.Services.CommonLogic.RemoteConfig;
using EvdeRen.Logic.License;
using EvdeRen.Logic.Sale;
using Logic.RemoteConfig.Settings;
namespace Logic.SaleSpace
{
    public class SaleManager : ISaleManager
    {
        private const string RegularSaleLastDateShownKey = "RegularSaleLastDateShownKey";
        private const string RegularSaleLastStateKey = "RegularSaleLastStateKey";
        private const string RegularSaleExpirationDateFromPush = "RegularSaleExpirationDateFromPush";

        private readonly IDateTimeService dateTimeService;
        private readonly ISettingsStorage settingsStorage;
        private readonly ILicenseManager licenseManager;
        private readonly IRemoteSetting<Sale> saleSetting;

        public SaleManager(IDateTimeService dateTimeService, ISettingsStorage settingsStorage,
            ILicenseManager licenseManager, IRemoteSetting<Sale> saleSetting)
        {
            this.saleSetting = saleSetting;
            this.licenseManager = licenseManager;
            this.settingsStorage = settingsStorage;
            this.dateTimeService = dateTimeService;
        }

        public bool IsSaleEnabled()
        {
            Sale currentSetting = saleSetting.GetValue();

            bool noLicense = !licenseManager.HasLicense;
            // At most one of noLicense, limitedLicense and unlimitedLicense is true; platinum is
            // read separately.
            bool limitedLicense = licenseManager.HasLicense && licenseManager.LicenseType == LicenseType.Limited;
            bool unlimitedLicense = licenseManager.HasLicense && licenseManager.LicenseType == LicenseType.Unlimited;
            bool platinumLicense = licenseManager.HasPlatinumLicense;
            // The setting stores the segment as an int. Zero is the value treated here and in
            // HasRemoteSettings as no segment configured.
            SaleUserLicenseSegment segment = (SaleUserLicenseSegment)currentSetting.SaleUserLicenseSegment;

            // Inclusive window in raw ticks, so both the start and the end instants count.
            bool sameDate = currentSetting.StartDateAndroid <= dateTimeService.Now.Ticks &&
                            dateTimeService.Now.Ticks <= currentSetting.EndDateAndroid;

            // && binds tighter than ||, so this is push OR (segment fits AND inside the window). A
            // push activation therefore ignores the configured dates.
            return IsFromPitchWithoutSettings(currentSetting.SaleUserLicenseSegment) ||
                   Sale.IsUserFitForSemgent(
                        segment,
                        noLicense,
                        limitedLicense,
                        unlimitedLicense,
                        platinumLicense) && sameDate;
        }

        public bool NeedShowPremiumPitch()
        {
            // Calendar-date comparison, so there is at most one pitch per day, and a pitch that
            // was never shown (DateTime.MinValue) always passes.
            return IsSaleEnabled() && (dateTimeService.Now.Date - lastDatePitchShown.Date).TotalDays > 0;
        }

        private bool IsFromPitchWithoutSettings(int segment)
        {
            // Applies only while the segment is zero, so a push cannot override a configured
            // segment.
            return dateTimeService.Now < expirationDateFromPush && segment == 0;
        }

        private DateTime lastDatePitchShown
        {
            get
            {
                long lastDate = settingsStorage.GetLong(RegularSaleLastDateShownKey);
                return lastDate != 0 ? new DateTime(lastDate) : DateTime.MinValue;
            }
            // Only the date part is stored, so the time of day of the last showing is dropped.
            set { settingsStorage.SetLong(RegularSaleLastDateShownKey, value.Date.Ticks); }
        }

        public bool InterfaceAvailable { get { return false; } set {} }

        public bool HasBeenDeactivated
        {
            get
            {
                // True once after a shown sale ends. Clearing the flag makes later reads false
                // until SetPitchShown runs again.
                bool result = !IsSaleEnabled() && settingsStorage.GetBool(RegularSaleLastStateKey);
                if (result)
                {
                    settingsStorage.SetBool(RegularSaleLastStateKey, false);
                }
                return result;
            }
        }

        public void SetPitchShown()
        {
            lastDatePitchShown = dateTimeService.Now;
            settingsStorage.SetBool(RegularSaleLastStateKey, true);
        }

        public bool IsUpgradeFromPremium()
        {
            // Date-only comparison against a fixed cutoff, combined with the user lacking a
            // platinum license.
            return dateTimeService.Now.Date <= new DateTime(2016, 12, 30) && !licenseManager.HasPlatinumLicense;
        }

        public bool HasPremiumLicense()
        {
            return licenseManager.HasLicense;
        }

        public void ActivateSaleFromPush()
        {
            // The setter keeps only the date, so a push at 15:00 on day D stores midnight of day
            // D+1, and the push sale runs until then.
            expirationDateFromPush = dateTimeService.Now.AddDays(1);
        }

        public bool HasRemoteSettings()
        {
            Sale currentSetting = saleSetting.GetValue();
            return currentSetting.SaleUserLicenseSegment != 0;
        }

        public RegularSaleType GetSaleType()
        {
            Sale currentSetting = saleSetting.GetValue();

            // DefaultPitch false selects the promo pitch; true selects the default one.
            if (!currentSetting.DefaultPitch)
                return RegularSaleType.Promo;

            return RegularSaleType.Default;
        }

        private DateTime expirationDateFromPush
        {
            get
            {
                long lastDate = settingsStorage.GetLong(RegularSaleExpirationDateFromPush);
                return lastDate != 0 ? new DateTime(lastDate) : DateTime.MinValue;
            }
            // Truncation to the date happens here, on every write.
            set { settingsStorage.SetLong(RegularSaleExpirationDateFromPush, value.Date.Ticks); }
        }
    }
}
