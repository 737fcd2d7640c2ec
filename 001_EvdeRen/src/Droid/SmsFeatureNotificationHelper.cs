/*
 * Schedules a one-shot alarm two days from now, at the start of the current hour, that broadcasts
 * to SmsFeatureNotificationAlarmReceiver. Because the request code is fixed at 1101, a repeat call
 * replaces the pending alarm instead of adding a second one.
 */
using System;
using Android.App;
using Android.Content;
using EvdeRen.Logic;
using EvdeRen.Data;
using EvdeRen.Data.Common;
using Java.Interop;
using Java.Util;
using Date = System.DateTime;

namespace EvdeRen.Droid
{
	public class SmsFeatureNotificationHelper
	{
		private const int afterTummorowRequestCode = 1101;

		public static void CreateSmsFeatureNotification()
		{
			Calendar cal = Java.Util.Calendar.Instance;
			Date date = DateTime.Now.AddDays(2);

			// Java Calendar months are zero-based, hence Month - 1. Minutes and seconds are
			// zeroed, so 14:37 on the 10th gives 14:00 on the 12th.
			cal.Set(date.Year, date.Month - 1, date.Day, date.Hour, 0, 0);
			RegisterNotificationAlarm(cal, afterTummorowRequestCode);
		}

		private static void RegisterNotificationAlarm(Calendar time, int requestCode)
		{
			Console.WriteLine("MissedNotificationsHelper.RegisterNotificationAlarm----------------------");
			Intent intent = new Intent(Application.Context, typeof(SmsFeatureNotificationAlarmReceiver));

			PendingIntent pendingIntent = PendingIntent.GetBroadcast(Application.Context, requestCode, intent,
				PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);

			AlarmManager am = (AlarmManager) Application.Context.GetSystemService(
				Context.AlarmService);
			
			// RTC uses wall-clock time and does not wake the device; a sleeping device gets the
			// alarm when it next wakes.
			am.Set(AlarmType.Rtc, time.TimeInMillis, pendingIntent);
		}
	}
}
