/*
 * Listens for incoming SMS broadcasts, joins the PDUs into one body with the sender's number, and
 * drops messages already seen. Each new message goes to the SMS parser. When a mapping is found
 * and the message is not an ATM withdrawal, it posts a notification naming the category, amount
 * and currency, then saves the message holder. Exceptions inside OnReceive are caught and dropped.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Telephony;
using EvdeRen.Logic;
using Evderen.Services.CommonLogic.Sms.Parser;
using EvdeRen.Logic.Sms;
using EvdeRen.Logic.Categories;
using EvdeRen.Data;
using EvdeRen.Data.Sms;
using EvdeRen.Data.Common;
using EvdeRen.Droid.Utils;
using Android.Support.V4.App;
using Log = Android.Util.Log;

namespace EvdeRen.Droid
{
	/// <summary>
	/// Registered for SMS_RECEIVED through attributes; Permission admits only senders holding
	/// BROADCAST_SMS.
	/// </summary>
	[BroadcastReceiver(Enabled = true, Label = "SmsReceiver", Name = "com.torrovan.evderen.material.SmsReceiver", Exported = true, Permission = "android.permission.BROADCAST_SMS")]
	[IntentFilter(new[] { "android.provider.Telephony.SMS_RECEIVED" })]
	public class SmsReceiver : BroadcastReceiver
	{
		const string Tag = "EvdeRen_SmsReceiver";
		const string IntentAction = "android.provider.Telephony.SMS_RECEIVED";

		public override void OnReceive(Context context, Intent intent)
		{
			try
			{			
				Log.Info(Tag,"Intent received: " + intent.Action);

				// Returns early for any action other than SMS_RECEIVED, even though the filter
				// lists only that one.
				if (intent.Action != IntentAction)
				{
					return;
				}

				SmsMessageHolder smsMessageHolder = GetSmsMessageFromBundle(intent.Extras);

				// The duplicate check comes before parsing, so a repeated broadcast gives neither
				// a notification nor a second saved holder.
				if (CKApp.CheckIfSmsRepeated(smsMessageHolder))
				{				
					return;
				}

				ISmsParser parser = IoCContainer.Container.Resolve<ISmsParser>();

				SmsMetaInfo smsInfo = parser.ParseSmsMessage(smsMessageHolder);

				// Only recognized messages notify, and ATM withdrawals are left out even when
				// mapped.
				if (smsInfo.Status == SmsParsingStatus.MappingFound && smsInfo.Type != SmsType.AtmWithdraw)
				{							
					Log.Info(Tag,"SmsRecognized");
					
					//create notification
					CreateNotification(smsInfo, context);

					// The holder is saved only for notified messages, after the notification is
					// posted.
					CKApp.SaveMessageHolder(smsMessageHolder);
				}
			}
			catch (System.Exception )
			{
				Console.WriteLine();
			}
		}

		private void CreateNotification(SmsMetaInfo smsMetaInfo, Context context)
		{		
			Log.Info(Tag, $"CreateNotification; Context = {context.PackageName}");

			ICategoryUiController _categoryUiController = IoCContainer.Container.Resolve<ICategoryUiController>();
			// The category is looked up by the parsed CategoryUid so its name can appear in the
			// text.
			string categoryName = _categoryUiController.Get(smsMetaInfo.CategoryUid).Name;

			//Connect to app
			Intent intent = new Intent(context, typeof(LauncherActivity));
			// ClearTop with SingleTop brings an existing LauncherActivity forward instead of
			// stacking a new one.
			intent.AddFlags(ActivityFlags.ClearTop 
				| ActivityFlags.SingleTop);
			
			// Fixed request code 4350 with UpdateCurrent reuses a matching PendingIntent.
			PendingIntent pendingIntent = PendingIntent.GetActivity(context, 4350, intent, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);	


			// Category name, amount and currency are passed as format arguments 0, 1 and 2 in that
			// order.
			string contentText = string.Format(Text.Current.SmsContentTextNotification, categoryName, 
				smsMetaInfo.Amount, smsMetaInfo.Currency); 

			// Build the notification
			NotificationCompat.BigTextStyle bigTextStyle = new NotificationCompat.BigTextStyle();
			// Big text style lets the full text show when the notification is expanded.
			bigTextStyle.BigText(contentText);

			// The notification is later posted under a random id, so several recognized messages
			// stack instead of replacing each other.
			NotificationCompat.Builder builder = new NotificationCompat.Builder(context)
				.SetAutoCancel(true)
				.SetContentIntent(pendingIntent)
				.SetContentTitle(Text.Current.SmsContentTitle)
				.SetContentText(string.Format(Text.Current.SmsContentTextNotification, categoryName, 
					smsMetaInfo.Amount, smsMetaInfo.Currency)) // Display this notification
				.SetStyle(bigTextStyle)
				.SetLargeIcon(BitmapFactory.DecodeResource(Application.Context.Resources, Resource.Drawable.drawlogo3))
				.SetChannelId(CKApp.NotificationChannelId)
				.SetSmallIcon(Resource.Drawable.status_bar_icon);


			// Get the notification manager:
			NotificationManager notificationManager =
				context.GetSystemService(Context.NotificationService) as NotificationManager;
							
			// Publish the notification:
			notificationManager.Notify(new Random().Next(), builder.Build());

			Log.Info(Tag," Notification completed");

			// The analytics event is logged only after the notification is posted.
			IoCContainer.Container.Resolve<IAnalyticsService>().LogEvent(AnalyticEventEnum.RecognizedSmsNotificationShowed);
		}

		private SmsMessageHolder GetSmsMessageFromBundle(Bundle bundle)
		{
			Log.Info(Tag, $"GetSmsFromMessageFromBundle");

			// A null bundle yields an empty holder rather than null.
			SmsMessageHolder res = new SmsMessageHolder();
			if (bundle == null)
			{
				return res;
			}
			try
			{				
				// On API 21 and up, each PDU is read through JNI by index; the older path copies
				// each element into a new byte array.
				if ((int)Build.VERSION.SdkInt >= 21)
				{
					//android 5 received sms with gap
					var pdus = bundle.Get("pdus");
					int length = Android.Runtime.JNIEnv.GetArrayLength(pdus.Handle);
					if (length < 1)
					{
						// An empty pdus array returns null rather than an empty holder.
						return null;
					}
					else
					{
						//from sources: https://developer.android.com/reference/android/provider/Telephony.Sms.Intents.html#SMS_RECEIVED_ACTION
						//Note: On Android 4.4 or later, if the app is not the default SMS app, it can only receive WAP PUSH messages.
						//Note: Prior to Android 4.4, this broadcast was sent to all apps, but any receiver should also verify that the app is the default SMS app before acting on the message.
						//		Unless otherwise specified, this broadcast is sent to all receivers in the default SMS app.
						SmsMessage[] messages = new SmsMessage[length];
						// Multipart messages arrive as several PDUs whose bodies are joined in
						// order, so parts "Paid 50" and " at shop" give "Paid 50 at shop".
						for (int i = 0; i < length; ++i)
						{
							byte[] pdu;
							pdu = Android.Runtime.JNIEnv.GetArrayItem<byte[]>(pdus.Handle, i);
							messages[i] = SmsMessage.CreateFromPdu(pdu);

							res.Body += messages[i].MessageBody;
						}
						// The sender is taken from the first part only.
						res.PhoneNumber = messages[0].OriginatingAddress;
					}
				}
				else
				{
					Java.Lang.Object[] pdus = Android.Runtime.JNIEnv.GetArray<Java.Lang.Object>(bundle.Get("pdus").Handle);
					var messages = new SmsMessage[pdus.Length];
					for (int i = 0; i < messages.Length; i++)
					{
						byte[] pdu = new byte[Android.Runtime.JNIEnv.GetArrayLength(pdus[i].Handle)];
						Android.Runtime.JNIEnv.CopyArray(pdus[i].Handle, pdu);
						messages[i] = SmsMessage.CreateFromPdu(pdu);
						res.Body += messages[i].MessageBody;
					}
					res.PhoneNumber = messages[0].OriginatingAddress;
				}
			}
			catch (System.Exception ex)
			{
				// A decoding error is logged and reported, and whatever was read before the error
				// is returned.
				Log.Error(Tag, ex.Message);
				IoCContainer.Container.Resolve<ILogger>().Report(ex, $"{Tag}::GetSmsMessageFromBundle exception");
			}
			return res;
		}
	}
}
