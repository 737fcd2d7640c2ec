using System;

namespace EvdeRen.Logic.Sale
{
    /// <summary>
    /// The licences a sale targets; 0 means no sale is configured.
    /// </summary>
    [Flags]
    public enum SaleUserLicenseSegment
    {
        NoLicense = 1,
        Limited = 2,
        Unlimited = 4,
        Platinum = 8
    }
}
