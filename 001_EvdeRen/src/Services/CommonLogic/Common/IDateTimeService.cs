using System;

namespace Services.CommonLogic.Common
{
    /// <summary>
    /// The clock, so that time-dependent rules can be driven from outside.
    /// </summary>
    public interface IDateTimeService
    {
        DateTime Now { get; }
        DateTime UtcNow { get; }
        long Ticks { get; }
    }
}
