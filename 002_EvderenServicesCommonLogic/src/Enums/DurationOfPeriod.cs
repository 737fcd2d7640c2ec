namespace Evderen.Services.CommonLogic.Enums
{
    /// <summary>
    /// Duration of period
    /// </summary>
    public enum DurationOfPeriod
    {
        /// <summary>
        /// Week
        /// </summary>
        Week,

        /// <summary>
        /// Two weeks
        /// </summary>
        TwoWeeks,

        /// <summary>
        /// Four weeks
        /// </summary>
        FourWeeks,

        /// <summary>
        /// Month
        /// </summary>
        Month,

        /// <summary>
        /// Quarter
        /// </summary>
        Quarter,

        /// <summary>
        /// Year
        /// </summary>
        Year,

        /// <summary>
        /// Day
        /// </summary>
        Day
    }
}
