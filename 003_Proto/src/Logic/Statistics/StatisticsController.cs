using System.Collections.Generic;
using EvdeRen.Logic;
using Evderen.Services.CommonLogic.Budgeting;

namespace Logic.Statistics
{
    public class StatisticsController : IStatisticsController
    {
        private readonly ISettingsService settingsService;
        private readonly IBudgetingPeriodService periodService;

        public StatisticsController(ISettingsService settingsService, IBudgetingPeriodService periodService)
        {
            this.settingsService = settingsService;
            this.periodService = periodService;
        }

        /// <summary>
        /// Null until ToDefault or ToDefaultWithCategory has run.
        /// </summary>
        public Filter Filter { get; private set; }

        public void ToDefault()
        {
            // Replaces the whole filter, dropping any earlier category choice, with the current
            // budgeting period.
            Filter = new Filter { Interval = periodService.GetCurrentPeriod(settingsService.DurationOfPeriod, settingsService.PeriodStartsAt) };
        }

        public void ToDefaultWithCategory(string categoryUid)
        {
            // Reset first, so only the current period and this one category remain.
            ToDefault();
            Filter.CategoryUids = new List<string> { categoryUid };
        }
    }
}
