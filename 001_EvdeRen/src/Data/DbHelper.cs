using System;

namespace EvdeRen.Data
{
    public static class DbHelper
    {
        public static string GenerateUid()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// UTC ticks, the unit of every Timestamp column.
        /// </summary>
        public static long CurrentTimestamp
        {
            get { return DateTime.UtcNow.Ticks; }
        }
    }
}
