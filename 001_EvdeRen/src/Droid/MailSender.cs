/*
 * Opens a send chooser for a message on the UI thread. Non-empty attachment text is first written
 * as UTF-8 to a CSV file in external storage and attached as a file-provider URI; if that write
 * fails, an alert is shown instead of the chooser.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using IOPath = System.IO.Path;
using System.IO;

namespace EvdeRen.Droid
{
	public class MailSender : IMailSender
	{
		public void Send(string subject, string message, string attachment, string toEmail, Activity activity)
		{
			// Building the intent, showing the alert and launching the chooser all happen inside
			// this posted action, so Send may return before any of them run.
			activity.RunOnUiThread(new Action(() =>
			{
					var email = new Intent(Intent.ActionSend);
					email.SetType("plain/text");
					email.PutExtra(Intent.ExtraSubject, subject);
					email.PutExtra(Intent.ExtraText, message);
					email.PutExtra(Intent.ExtraEmail, new[] { toEmail });

					// False only comes from a failed file write, because an empty attachment
					// counts as success.
					if(!SetIntentAttachment(email,attachment))
					{
						DialogHelper.ShowOkAlert(activity as FragmentActivity, EvdeRen.Data.Text.Current.ExportExternalStorageError, "");
					}
					else
					{
						activity.StartActivity(Intent.CreateChooser(email, string.Empty));
					}
			}));
		}

		private bool SetIntentAttachment(Intent intent, string attachement)
		{		
			// With a null or empty attachment no stream extra is added, so the message goes out
			// with no file.
			if (string.IsNullOrEmpty(attachement)) { return true; }

			// The file name is fixed, so each export overwrites the previous one.
			string filePath = IOPath.Combine(Android.OS.Environment.ExternalStorageDirectory.ToString(), "EvdeRen_export.csv");

			try
			{
				System.IO.File.WriteAllText(filePath,attachement,System.Text.Encoding.UTF8);
			}
			catch (Exception e)
			{
				Console.WriteLine(e);				
				return false;
			}

			Android.Net.Uri file = FileProvider.GetUriForFile(Application.Context, Application.Context.PackageName + ".fileprovider", new Java.IO.File(filePath));
			intent.PutExtra(Intent.ExtraStream, file);										
	
			return true;
		}
	}
}
