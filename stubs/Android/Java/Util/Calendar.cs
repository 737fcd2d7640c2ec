// Stand-in for Mono.Android: a calendar in the local time zone, months 0-based as in Java.
using System;

namespace Java.Util
{
    public class Calendar : Java.Lang.Object
    {
        DateTime time = DateTime.Now;

        public static Calendar Instance
        {
            get { return new Calendar(); }
        }

        public long TimeInMillis
        {
            get { return new DateTimeOffset(time).ToUnixTimeMilliseconds(); }
        }

        public void Set(int year, int month, int date, int hourOfDay, int minute, int second)
        {
            time = new DateTime(year, 1, 1, 0, 0, 0, DateTimeKind.Local).AddMonths(month).AddDays(date - 1).AddHours(hourOfDay).AddMinutes(minute).AddSeconds(second);
        }
    }
}
