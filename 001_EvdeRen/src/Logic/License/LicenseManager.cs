using System;

namespace EvdeRen.Logic.License
{
    /// <summary>
    /// Reads the licence the app has stored; a limited licence counts until its expiry date.
    /// </summary>
    public class LicenseManager : ILicenseManager
    {
        private readonly ISettingsStorage settingsStorage;

        public LicenseManager(ISettingsStorage settingsStorage)
        {
            this.settingsStorage = settingsStorage;
        }

        public bool HasLicense
        {
            // A Limited licence counts only while its expiry is still ahead; None or any other
            // stored value never counts.
            get { return LicenseType == LicenseType.Unlimited || (LicenseType == LicenseType.Limited && ExpireDate > DateTime.Now); }
        }

        public bool HasPlatinumLicense
        {
            get { return PlatinumExpirationDate > DateTime.Now; }
        }

        public LicenseType LicenseType
        {
            get { return (LicenseType)settingsStorage.GetInt("LicenseType"); }
        }

        public DateTime ExpireDate
        {
            // The stored long is DateTime ticks, so a stored 0 gives DateTime.MinValue, which is
            // never in the future.
            get { return new DateTime(settingsStorage.GetLong("LicenseExpireDate")); }
        }

        public DateTime PlatinumExpirationDate
        {
            get { return new DateTime(settingsStorage.GetLong("PlatinumExpirationDate")); }
        }
    }
}
