/*
 * Alarm receiver that copies the alarm intent's extras into a new intent and starts
 * SmsFeatureNotificationAlarmService with it. Any exception is reported to the logger rather than
 * leaving OnReceive.
 */
using Android.App;
using Android.Content;
using EvdeRen.Logic;
using EvdeRen.Data;
using EvdeRen.Data.Common;

namespace EvdeRen.Droid
{
	public class SmsFeatureNotificationAlarmReceiver : BroadcastReceiver
	{
		public override void OnReceive(Context context, Intent intent)
		{
			try
			{				
				Intent notificationIntent = new Intent(context, typeof(SmsFeatureNotificationAlarmService));
				notificationIntent.PutExtras(intent);
				context.StartService(notificationIntent);
			}
			catch (System.Exception ex)
			{
				IoCContainer.Container.Resolve<ILogger>().Report(ex, $"SmsFeatureNotificationAlarmReceiver :: OnReceive");
			}
		}
	}
}
