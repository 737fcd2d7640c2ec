using System;

namespace EvdeRen.Logic.License
{
    public interface ILicenseManager
    {
        /// <summary>
        /// Both flags compare stored expiry dates with the current local time.
        /// </summary>
        bool HasLicense { get; }
        bool HasPlatinumLicense { get; }
        LicenseType LicenseType { get; }
        DateTime ExpireDate { get; }
        DateTime PlatinumExpirationDate { get; }
    }
}
