/*
 * Turns a scheduled broadcast into a user notification. OnReceive reads the text, notification
 * type, transaction id and request id from the intent extras, marks a sale notification as shown,
 * and builds an activity intent that depends on the type. It then wraps that intent in a
 * PendingIntent and posts the notification under the request id. Any exception on that path goes
 * to the resolved logger and does not leave the receiver.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Support.V4.App;
using JavaSystem = Java.Lang.JavaSystem;
using EvdeRen.Data;
using EvdeRen.Data.Common;
using EvdeRen.Droid.Premium;
using EvdeRen.Logic;
using EvdeRen.Premium;

namespace EvdeRen.Droid
{
	[BroadcastReceiver]
	public class NotificationAlarmReceiver : BroadcastReceiver
	{
		public override void OnReceive(Context context, Intent intent)
		{
			try
			{
				Console.WriteLine("AlarmReceiver OnReceive");

				string msg = intent.GetStringExtra("NotificationAlarmReceiverExtra_Text");
				// A missing type extra yields 0 cast to the enum; GetOpeningActivityIntent sends
				// any value that matches none of its cases to the launcher activity.
				NotificationTypesEnum notificationType = (NotificationTypesEnum)intent.GetIntExtra("NotificationAlarmReceiverExtra_NotificationType", 0);
				string transactionId = intent.GetStringExtra("NotificationAlarmReceiverExtra_TransactionId");
				// The request id serves as both the PendingIntent request code and the
				// notification id, so a later alarm with the same id replaces the earlier
				// notification, and UpdateCurrent refreshes the extras of its pending intent.
				int requestCode = intent.GetIntExtra("NotificationAlarmReceiverExtra_RequestId", 0);

				SetNotificationShown(notificationType);

				NotificationCompat.BigTextStyle bigStyle = new NotificationCompat.BigTextStyle();
				bigStyle.BigText(msg);

				Intent openingActivityIntent = GetOpeningActivityIntent(context, notificationType, transactionId);
				// ClearTop together with SingleTop reuses an instance of the target activity that
				// is already on top of the task instead of stacking a new one.
				openingActivityIntent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);

				PendingIntent pendingIntent = PendingIntent.GetActivity(
					context,
					requestCode,
					openingActivityIntent,
					PendingIntentFlags.UpdateCurrent | global::Android.App.PendingIntentFlags.Immutable);

				NotificationManagerCompat notificationManager = NotificationManagerCompat.From(context);

				Notification notification = new NotificationCompat.Builder(context)
					.SetContentIntent(pendingIntent)
					.SetSmallIcon(Resource.Drawable.ic_notifications)
					.SetContentTitle("EvdeRen")
					.SetContentText(msg)
					.SetWhen(JavaSystem.CurrentTimeMillis())
					.SetLargeIcon(BitmapFactory.DecodeResource(global::Android.App.Application.Context.Resources, Resource.Drawable.ic_launcher))
					.SetAutoCancel(true)
					.SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
					.SetVibrate(new long[] { 0, 500})
					.SetChannelId(CKApp.NotificationChannelId)
					.SetStyle(bigStyle)
					.Build();

				notificationManager.Notify(requestCode, notification);
			}
			catch (Exception e)
			{
				IoCContainer.Container.Resolve<ILogger>().Report(e, "NotificationAlarmReceiver :: OnReceive");
			}
		}

		/// <summary>
		/// Picks the screen by type: the half-price sale opens the premium screen, budget alerts
		/// open the feed, and a debt reminder opens the payment screen for transactionUid.
		/// </summary>
		private Intent GetOpeningActivityIntent(Context context, NotificationTypesEnum notificationType, string transactionUid)
		{
			Intent openingActivityIntent;

			switch (notificationType)
			{
				case NotificationTypesEnum.SaleProPlusIiiHalfPrice:
					openingActivityIntent = IoCContainer.Container.Resolve<IPremiumActivityIntentFactory>().Create(context, PremiumFromScreenEnum.BudgetItem);
					break;
				case NotificationTypesEnum.BudgetOverspent:
				case NotificationTypesEnum.BudgetCloseToOverspend:
					openingActivityIntent = FeedActivity.GetIntent(context);
					break;
				case NotificationTypesEnum.DebtPaymentReminder:
					openingActivityIntent = PayOffDebtTransactionActivity.GetIntent(context, transactionUid);
					break;
				default:
					openingActivityIntent = new Intent(context, typeof (LauncherActivity));
					break;
			}

			// Each branch's intent gets the same action and extras, so the opened activity can
			// tell that it came from a notification and of which type.
			openingActivityIntent.SetAction("action");
			openingActivityIntent.PutExtra("NotificationAlarmReceiverExtra_NotificationType", (int)notificationType);
			openingActivityIntent.PutExtra("opening_from_notification", true);

			return openingActivityIntent;
		}

		private void SetNotificationShown(NotificationTypesEnum notificationType)
		{
			// Only the sale type changes the settings flag; every other type leaves settings
			// untouched.
			if(notificationType == NotificationTypesEnum.SaleProPlusIiiHalfPrice)
			{
				IoCContainer.Container.Resolve<ISettingsService>().IsSaleShown = true;
			}
		}
	}
}
