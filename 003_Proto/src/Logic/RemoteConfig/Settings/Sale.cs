using Segment = EvdeRen.Logic.Sale.SaleUserLicenseSegment;

namespace Logic.RemoteConfig.Settings
{
    /// <summary>
    /// The regular sale: which licences it targets and its window in local ticks.
    /// </summary>
    public class Sale
    {
        /// <summary>
        /// Holds the segment flags as a plain int.
        /// </summary>
        public int SaleUserLicenseSegment { get; set; }
        public long StartDateAndroid { get; set; }
        public long EndDateAndroid { get; set; }
        public bool DefaultPitch { get; set; }

        /// <summary>
        /// Several segment flags may be set at once. A user fits if any one flagged licence kind
        /// matches a licence they hold.
        /// </summary>
        public static bool IsUserFitForSemgent(Segment segment, bool noLicense, bool limitedLicense, bool unlimitedLicense, bool platinumLicense)
        {
            return (segment.HasFlag(Segment.NoLicense) && noLicense)
                || (segment.HasFlag(Segment.Limited) && limitedLicense)
                || (segment.HasFlag(Segment.Unlimited) && unlimitedLicense)
                || (segment.HasFlag(Segment.Platinum) && platinumLicense);
        }
    }
}
