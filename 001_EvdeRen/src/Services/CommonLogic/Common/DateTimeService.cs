using System;

namespace Services.CommonLogic.Common
{
    public class DateTimeService : IDateTimeService
    {
        public DateTime Now
        {
            get { return DateTime.Now; }
        }

        public DateTime UtcNow
        {
            get { return DateTime.UtcNow; }
        }

        public long Ticks
        {
            // Ticks of local time, not UTC.
            get { return DateTime.Now.Ticks; }
        }
    }
}
