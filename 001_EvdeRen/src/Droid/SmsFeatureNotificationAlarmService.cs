/*
 * Started service that, on its own thread, posts a notification inviting the user to the SMS
 * feature when notifications are enabled, then stops itself. SmsFeatureNotificationHelper
 * schedules the alarm, and SmsFeatureNotificationAlarmReceiver starts this service.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using EvdeRen.Logic;
using EvdeRen.Data;
using EvdeRen.Data.Common;
using System.Threading;
using System;

namespace EvdeRen.Droid
{
	public class SmsFeatureNotificationAlarmService : Service
	{
		public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
		{
			System.Console.WriteLine("SmsFeatureNotificationAlarmService.OnStartCommand");			
			var result = base.OnStartCommand(intent, flags, startId);
			// The work runs on a new thread, so OnStartCommand returns the base result without
			// waiting for the notification.
			var thread = new Thread(new ParameterizedThreadStart(Work));
			thread.Start(intent);
			return result;
		}
		
		private void Work(object param)
		{
			if (IoCContainer.Container.Resolve<ISettingsService>().NotificationsEnabled)
			{
				// Resets DontShowSmsWelcomeScreen to false together with posting the notification,
				// and only when notifications are enabled.
				IoCContainer.Container.Resolve<ISettingsService>().DontShowSmsWelcomeScreen = false;
				ShowNotificationNow(Text.Current.SmsWelcomeText);
			}

			// Runs whether or not a notification was shown, so the service always ends after one
			// pass.
			StopSelf();
		}		

		/// <summary>
		/// Binding is not supported; the service is only started.
		/// </summary>
		public override IBinder OnBind(Intent intent)
		{
			return null;
		}

		void ShowNotificationNow(string text)
		{
			var context = Application.Context;
			// Tapping the notification opens LauncherActivity.
			var pendingIntent = PendingIntent.GetActivity(context, 4350
				, new Intent(context, typeof(LauncherActivity))
				, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);
			
			Notification notification = new NotificationCompat.Builder(context)
				.SetSmallIcon(Resource.Drawable.Icon)
				.SetWhen(0)
				.SetAutoCancel(true)
				.SetContentTitle("EvdeRen")
				.SetContentText(text)
				.SetContentIntent(pendingIntent)
				.SetChannelId(CKApp.NotificationChannelId)
				.Build();
			NotificationManager notificationManager = (NotificationManager) context.GetSystemService(Context.NotificationService);
			// A random id posts each notification separately rather than replacing an earlier one
			// with a fixed id.
			int notificationId = _random.Next();
			notificationManager.Notify(notificationId, notification);	
		}
		private Random _random = new Random();	}
}
