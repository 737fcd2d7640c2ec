namespace Logic.Statistics
{
    /// <summary>
    /// Keeps the filter the statistics are shown with.
    /// </summary>
    public interface IStatisticsController
    {
        Filter Filter { get; }

        /// <summary>
        /// The current budget period, all categories.
        /// </summary>
        void ToDefault();

        /// <summary>
        /// The current budget period, only the given category.
        /// </summary>
        void ToDefaultWithCategory(string categoryUid);
    }
}
