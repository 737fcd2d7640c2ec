// Stand-in for Mono.Android: alarms wait on the device until it fires them; setting one again replaces it.
using System;
using System.Collections.Generic;

namespace Android.App
{
    public enum AlarmType
    {
        Rtc = 1,
    }

    public class AlarmManager : Java.Lang.Object
    {
        internal static AlarmManager Instance { get; } = new AlarmManager();

        internal static List<Tuple<AlarmType, long, PendingIntent>> Alarms { get; } = new List<Tuple<AlarmType, long, PendingIntent>>();

        public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation)
        {
            lock (Alarms)
            {
                Alarms.RemoveAll(a => a.Item3 == operation);
                Alarms.Add(Tuple.Create(type, triggerAtMillis, operation));
            }
        }
    }
}
