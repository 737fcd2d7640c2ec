using System.Collections.Generic;
using Evderen.Services.CommonLogic.Common;

namespace Logic.Statistics
{
    /// <summary>
    /// What the statistics show: a date interval and, when set, only some categories.
    /// </summary>
    public class Filter
    {
        public DateInterval Interval { get; set; }
        public IList<string> CategoryUids { get; set; }
    }
}
