/*
 * Base activity for the app's screens. On create it picks the window background and status bar
 * color from the concrete class name, applies the secure-window flag, subscribes to budget updates
 * and tags crash reports with the user's email and license. On resume it attaches rate-us and
 * passcode handlers, logs notification opens, and asks the shared ApplicationResume whether to run
 * AppRestore; OnPause detaches the handlers. It also issues request codes for StartForResult and
 * routes OnActivityResult to the stored callback, and it offers alert, date-picker and
 * background-work helpers.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using EvdeRen.Data;
using EvdeRen.Logic;
using EvdeRen.Logic.Categories;
using EvdeRen.Logic.License;
using EvdeRen.Droid.Utils;
using EvdeRen.Droid.Classes._Activities.Common;

namespace EvdeRen.Droid
{
    public class CustomActivity : AppCompatActivity
	{
        const string Tag = "CustomActivity";
        /// <summary>
        /// Set once the notification-open event is logged, so later resumes of this instance do not
        /// log it again.
        /// </summary>
        bool notificationEventLoged;
        /// <summary>
        /// A subclass sets this to make the next OnResume skip AppRestore; OnResume then clears it.
        /// </summary>
        protected bool resumeFromGooglePlay;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);


            // Matching is by class name string, so renaming an activity class changes which branch
            // it takes.
            if (GetType().Name == "MainScreenActivity")
            {
                Window.SetBackgroundDrawable(null);
            }
            else
            {
                Window.SetBackgroundDrawableResource(Resource.Color.cColorBackground);
            }

            SetupStatusBarColor();
            // Also reapplied in OnResume, so a passcode set or cleared elsewhere takes effect when
            // the user returns here.
            this.SetSecureFlagIfNeed();

            // Removed in OnDestroy, so the controller does not keep calling destroyed activities.
            IoCContainer.Container.Resolve<IBudgetController>().BudgetUpdated += OnBudgetUpdated;
            InitFabric();
		}

	    private void InitFabric()
	    {
	        // Runs on every activity creation and attaches the sync email and license type to
	        // crash reports.
	        Bindings.FabricSdk.Fabric.With(this, new Bindings.CrashlyticsKit.Crashlytics());
	        var email = IoCContainer.Container.Resolve<ISettingsService>().EmailForSync;
	        Bindings.CrashlyticsKit.Crashlytics.Instance.SetUserEmail(email);
	        var license = IoCContainer.Container.Resolve<ILicenseManager>().LicenseType.ToString();
	        Bindings.CrashlyticsKit.Crashlytics.Instance.SetStringValue("License", license);
	    }

	    /// <summary>
	    /// Chooses the color by activity class name and only on API 21 or higher, where the window
	    /// status bar color can be set.
	    /// </summary>
	    private void SetupStatusBarColor()
        {
            // this color can be changed after setContentView
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                var activityType = this.GetType();
                var colorStatusBarLight = Resources.GetColor(Resource.Color.colorStatusBarLight);                                
                var colorStatusBarDark = Resources.GetColor(Resource.Color.colorStatusBarDark);
                var colorStatusBarBackground = Resources.GetColor(Resource.Color.cColorBackground);
                             
                // Unlisted names fall to default and get the dark color, the same as the explicit
                // dark list. Only PlatinumPitchActivity uses the background color.
                switch (activityType.Name)
                {                    
                    case "MainScreenActivity":
                    case "AddTransactionActivity":
                    case "AddSmsTransactionActivity":
                    case "EditTransactionActivity":
                    case "PayOffDebtTransactionActivity":
                    case "SnippetActivity":
                    case "PremiumPitchActivity":
                    case "PremiumPitchActivityNew":
                    case "PasscodeActivity":
                    case "FeedActivity":
                    case "EditRepeatingActivity":
                        SetStatusBarColor(colorStatusBarLight);
                        break;
                    case "SelectBankFromSmsActvity":
                    case "DailyBillActivity":
                    case "TransactionsListActivity":
                    case "ProfileActivity":
                    case "SettingsActivity":
                    case "StatisticsHistoryActivity":
                    case "SingleMonthStatActivity":
                    case "PieStatFilterActivity":
                    case "ExportActivity":
                    case "HelpActivity":
                        SetStatusBarColor(colorStatusBarDark);
                        break;
                    case "PlatinumPitchActivity":
                        SetStatusBarColor(colorStatusBarBackground);
                        break;
                    default:                        
                        SetStatusBarColor(colorStatusBarDark);
                        break;
                }
            }    
        }

        /// <summary>
        /// Subclasses can recolor after setting their content view. The version check repeats
        /// because this method can be called directly.
        /// </summary>
        protected void SetStatusBarColor(Android.Graphics.Color color)
        {
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                Window.SetStatusBarColor(color);
            }
        }

        /// <summary>
        /// Analytics sessions are opened and closed in step with OnStart and OnStop of each
        /// activity.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            Flurry.Analytics.FlurryAgent.OnStartSession(this);         
        }
        
        protected override void OnStop()
        {
            base.OnStop();
            Flurry.Analytics.FlurryAgent.OnEndSession(this);
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Handlers are attached only while resumed and are detached in OnPause, so only the
            // foreground activity reacts.
            IoCContainer.Container.Resolve<IApplicationController>().ShowRateUsAlert += ShowRateUsAlert;
            IoCContainer.Container.Resolve<IApplicationController>().ShowPasscodeRequest += ShowPasscodeRequest;

            // OnNewIntent replaces Intent, so an activity reused for a new launch reads that
            // launch's extra here.
            bool openingFromNotification = this.Intent.GetBooleanExtra("opening_from_notification", false);
            if (openingFromNotification && !notificationEventLoged)
            {
                LogNotificationOpenedEvent();
            }
            // Clearing ApplicationResume history makes the check below return true, so opening
            // from a notification triggers AppRestore. The extra is then removed so that later
            // resumes are judged normally.
            if (openingFromNotification)
            {
                //hack
                CKApp.App.ApplicationResume.ForceNextOnResumeIsApplicationResume();
                this.Intent.RemoveExtra("opening_from_notification");
            }

            // ApplicationResume is called before the flag test, so its history updates even when
            // resumeFromGooglePlay suppresses AppRestore.
            if (CKApp.App.ApplicationResume.IsThisOnResumeApplicationOnResume(this) && !resumeFromGooglePlay)
            {
                IoCContainer.Container.Resolve<IApplicationController>().AppRestore();
            }

            // The flag covers one resume only.
            if (resumeFromGooglePlay)
            {
                resumeFromGooglePlay = false;
            }


            //update 
	        this.SetSecureFlagIfNeed();

            // The analytics connection is refreshed on every resume.
            IoCContainer.Container.Resolve<ITenjinAnalytics>().Connect(this);

            // The background detector gets paired OnResume and OnPause calls from every activity.
            IoCContainer.Container.Resolve<IAppBackgroundDetector>().OnResume();
        }

        private void LogNotificationOpenedEvent()
        {
            // Defaults to 0 when the extra is missing, cast to NotificationTypesEnum.
            var notificationType = (NotificationTypesEnum)this.Intent.GetIntExtra("NotificationAlarmReceiverExtra_NotificationType", 0);
            IoCContainer.Container.Resolve<INotificationService>().LogNotificationAnalyticEvents(notificationType);
            notificationEventLoged = true;
        }

        /// <summary>
        /// Storing the new intent lets OnResume read the extras of the latest launch instead of the
        /// first one.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            //update intent (aka. this.GetIntent()) 
            this.Intent = intent;
        }



        protected override void OnPause()
        {
            ClickHelper.Clear();
            System.GC.Collect();
            base.OnPause();

            // Undoes the subscriptions made in OnResume.
            IoCContainer.Container.Resolve<IApplicationController>().ShowRateUsAlert -= ShowRateUsAlert;
            IoCContainer.Container.Resolve<IApplicationController>().ShowPasscodeRequest -= ShowPasscodeRequest;

            IoCContainer.Container.Resolve<IAppBackgroundDetector>().OnPause();
        }

        protected override void OnDestroy()
        {
            // Undoes the subscription made in OnCreate before the base teardown.
            IoCContainer.Container.Resolve<IBudgetController>().BudgetUpdated -= OnBudgetUpdated;
            base.OnDestroy();
        }

        /// <summary>
        /// Hook for subclasses; by default budget updates are ignored.
        /// </summary>
        protected virtual void OnBudgetUpdated(Evderen.Services.CommonLogic.Budgeting.BudgetData budgetData)
        {}

        protected virtual void ShowPasscodeRequest()
        {
            // Starts the passcode screen for a result with fixed code 3000; subclasses may
            // override this.
            StartActivityForResult(typeof(PasscodeActivity), 3000);
        }


        /// <summary>
        /// Maps request codes issued by StartForResult to their callbacks; an entry is removed once
        /// its result arrives.
        /// </summary>
        private Dictionary<int, ActivityResultCallback> requests = new Dictionary<int, ActivityResultCallback>();
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The toolbar home (up) button navigates to this activity's declared parent.
            if (item.ItemId == Android.Resource.Id.Home)
            {//back button is pressed
                NavUtils.NavigateUpFromSameTask(this);
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        
        protected virtual void ShowRateUsAlert()
        {}

        /// <summary>
        /// Ignores date and dayStats and opens the feed screen with a slide animation, on the UI
        /// thread.
        /// </summary>
        private void ShowDayCheck(DateTime date, DayStatistics dayStats)
        {
            RunOnUiThread(() =>
            {
                	Intent intent = new Intent(this,typeof(FeedActivity));				
					StartActivity(intent);
					OverridePendingTransition(Resource.Animation.slide_in_left, Resource.Animation.slide_out_down);

            });
        }

        /// <summary>
        /// With a null callback the activity is still started for a result, but no entry is stored
        /// for it.
        /// </summary>
        public void StartForResult(Intent intent, ActivityResultCallback callback)
        {
            var requestCode = this.GetRequestCode();

            if (callback != null)
            {
                requests.Add(requestCode, callback);
            }

            StartActivityForResult(intent, requestCode);
        }

        int code = 1000;
        /// <summary>
        /// Hands out 1000, 1001, up to 99999; when code reaches 100000 it resets, so the next code
        /// is 1000 again. The counter is per activity instance.
        /// </summary>
        int GetRequestCode()
        {
                if (code == 100000)
                {
                    code = 1000;
                }

                return code++;
        }

		/// <summary>
		/// Only writes a console line; none of the callbacks run.
		/// </summary>
		public void ShowDeleteSubcategoryAlert(string categoryName, string parentCategoryName, System.Action onDeleteWithTransactions, System.Action onMoveTransactionsToParent, System.Action onCancel)
		{
            System.Console.WriteLine("CustomActivity::ShowDeleteSubcategoryAlert - OBSOLETE");
		}

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
            base.OnActivityResult(requestCode, resultCode, data);

            // The callback is posted to the UI thread and its entry removed at once, so each
            // callback fires at most once.
            if (requests.ContainsKey(requestCode))
            {
                var callback = requests[requestCode];
                RunOnUiThread(() => callback(resultCode, data));
                requests.Remove(requestCode);
            }
	
	
        }

		public void ShowAlert(string message)
		{
			RunOnUiThread(()=>
			{
				DialogHelper.ShowOkAlert(this, message, "");
			});
		}

        /// <summary>
        /// The positive button calls onYesTapped; any other button result calls onNoTapped.
        /// </summary>
        public virtual void ShowDeleteRecurrenceAlert(Action onNoTapped, Action onYesTapped)
        {
            RunOnUiThread(() =>
            {
                DialogHelper.ShowAlert(this, Text.Current.DeleteRecurrence, Text.Current.DeleteRecurrenceTitle, Text.Current.Yes, Text.Current.No, string.Empty, new Action<ActionButtonEnum>(action =>
                {
                    if (action.Equals(ActionButtonEnum.Positive))
                    {
                        onYesTapped();
                    }
                    else
                    {
                        onNoTapped();
                    }
                }), "", false, true);
            });
            
        }

		public void ShowChooseDateAlert(Action<System.DateTime> onDateChosen, DateTime date = new DateTime())
		{            
			RunOnUiThread(() => 
			{
                // The picker opens on the current date.
                date = DateTime.Now;
				// The month is passed zero-based as the Android picker expects; March (3) becomes
				// 2.
				FixedDatePickerDialog d = new FixedDatePickerDialog(this, date.Year, date.Month-1, date.Day);
				d.DateChosen += (dt) => {
					onDateChosen.Invoke(dt);
				};
                d.DateCancel += (dt) => { };
				d.Show();
			});
		}

		/// <summary>
		/// Shows a progress dialog, runs the action on a thread-pool thread, then dismisses the
		/// dialog on the UI thread. An empty message falls back to the saving-changes text.
		/// </summary>
		protected void DoSomethingWithProgressAsync(System.Action action, string message = "")
		{
			if (string.IsNullOrEmpty(message))
			{
				message = Text.Current.SavingChanges;
			}

			var dialog = DialogHelper.ShowProgress (this, message, false);

			System.Threading.ThreadPool.QueueUserWorkItem (_ => {
				action.Invoke();

				RunOnUiThread (()=>
				{
					DialogHelper.DismissProgress (dialog);
				});
			});
		}

		/// <summary>
		/// Callback signature for StartForResult: receives the result code and the returned intent.
		/// </summary>
		public delegate void ActivityResultCallback(Result result, Intent resultIntent);

    }

   /// <summary>
   /// Sets the window's Secure flag when a passcode value exists and clears it when the value is
   /// null or empty.
   /// </summary>
   public static class SecureHelper
    {
        public static void SetSecureFlagIfNeed(this Activity activity)
        {
            var securedWindow = !string.IsNullOrEmpty(IoCContainer.Container.Resolve<ISettingsService>().PasscodeValue);
            if ((int)Build.VERSION.SdkInt >= 11)
            {
                // The mask limits the change to the Secure bit: passing Secure turns it on and 0
                // turns it off, and other window flags stay unchanged.
                activity.Window.SetFlags(securedWindow ? Android.Views.WindowManagerFlags.Secure : 0, Android.Views.WindowManagerFlags.Secure);
            }
        }
    }
}
