// Stand-in for Mono.Android: the app's process on the device: its application, activity stack, services, broadcasts, notifications, toasts and dialogs. Work runs on the main looper, as in Android.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    internal static class ActivityThread
    {
        static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
        static string dataDir;
        static int startId;

        internal static Assembly AppAssembly { get; private set; }

        internal static Application App { get; private set; }

        internal static string ApplicationTheme { get; private set; }

        internal static string DataDir
        {
            get { return Path.GetFullPath(dataDir ?? System.Environment.GetEnvironmentVariable("EVDEREN_DEVICE_DIR") ?? "device-data"); }
            set { dataDir = value; }
        }

        internal static List<Activity> Stack { get; } = new List<Activity>();

        internal static bool InBackground { get; private set; }

        internal static List<Dialog> Dialogs { get; } = new List<Dialog>();

        internal static List<string> Toasts { get; } = new List<string>();

        internal static List<Tuple<int, Notification>> Notifications { get; } = new List<Tuple<int, Notification>>();

        internal static HashSet<string> NotificationChannels { get; } = new HashSet<string>();

        internal static List<Intent> SentIntents { get; } = new List<Intent>();

        internal static HashSet<string> DeniedPermissions { get; } = new HashSet<string>();

        internal static Activity Top
        {
            get { return Stack.LastOrDefault(); }
        }

        // Forgets the previous app run (its application stays the context of work still running until the new one starts), then reads the app's resources and manifest beside its assembly.
        internal static void Load(Assembly app)
        {
            Stack.Clear();
            services.Clear();
            InBackground = false;
            lock (Dialogs)
            {
                Dialogs.Clear();
            }
            lock (Toasts)
            {
                Toasts.Clear();
            }
            lock (Notifications)
            {
                Notifications.Clear();
            }
            lock (NotificationChannels)
            {
                NotificationChannels.Clear();
            }
            lock (AlarmManager.Alarms)
            {
                AlarmManager.Alarms.Clear();
            }
            lock (SentIntents)
            {
                SentIntents.Clear();
            }
            DeniedPermissions.Clear();
            PendingIntent.Reset();
            SharedPreferences.Reset();
            Looper.Clear();
            ViewGroup.ResetLayouts();
            Looper.BindUiThread();
            AppAssembly = app;
            var folder = Path.GetDirectoryName(app.Location);
            Resources.App = new Resources(app, folder);
            PackageManager.Manifest = new AndroidManifest(app, folder);
            LayoutInflater.Reset(app);
            ApplicationTheme = ApplicationType?.GetCustomAttribute<ApplicationAttribute>()?.Theme ?? PackageManager.Manifest.Theme;
        }

        static IEnumerable<Type> Components
        {
            get { return AppAssembly.GetTypes().Where(t => !t.IsAbstract); }
        }

        internal static Type ApplicationType
        {
            get { return Components.FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && t.GetCustomAttribute<ApplicationAttribute>() != null); }
        }

        internal static Type LauncherType
        {
            get { return Components.FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true); }
        }

        // A component class by its manifest name, .NET full name or class name.
        internal static Type FindType(string name)
        {
            var candidates = Components.Where(t => typeof(Activity).IsAssignableFrom(t) || typeof(Service).IsAssignableFrom(t) || typeof(BroadcastReceiver).IsAssignableFrom(t)).ToList();
            var simple = name.Substring(name.LastIndexOf('.') + 1);
            return candidates.FirstOrDefault(t => ComponentName(t) == name)
                ?? candidates.FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase))
                ?? candidates.FirstOrDefault(t => string.Equals(t.Name, simple, StringComparison.OrdinalIgnoreCase));
        }

        static string ComponentName(Type t)
        {
            return t.GetCustomAttribute<ActivityAttribute>()?.Name ?? t.GetCustomAttribute<ServiceAttribute>()?.Name ?? t.GetCustomAttribute<BroadcastReceiverAttribute>()?.Name;
        }

        internal static void StartApplication()
        {
            var type = ApplicationType ?? typeof(Application);
            var ctor = type.GetConstructor(Type.EmptyTypes);
            App = (Application)(ctor != null ? ctor.Invoke(null)
                : type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null)
                    .Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }));
            App.Attach();
            App.OnCreate();
        }

        // As on Android 7 and later, for an app that targets them: a file uri handed to another app is refused.
        internal static void StartActivity(Intent intent, Activity caller, int requestCode)
        {
            var stream = ((intent.Action == Intent.ActionChooser ? intent.Extras?[Intent.ExtraIntent] as Intent : intent)?.Extras?[Intent.ExtraStream])?.ToString();
            if (stream != null && stream.StartsWith("file:"))
            {
                // Android throws FileUriExposedException here, and only for apps that target
                // Android 7 or later; this stub always throws an InvalidOperationException that
                // carries that name in its message. It also checks only the stream extra of the
                // intent or of the chooser's target intent.
                throw new InvalidOperationException("FileUriExposedException: " + stream + " exposed beyond app through ClipData.Item.getUri()");
            }
            Looper.Post(() => Launch(intent, caller, requestCode));
        }

        static void Launch(Intent intent, Activity caller, int requestCode)
        {
            var type = intent.Component;
            if (type == null)
            {
                // Unlike Android, the stub does not resolve an implicit intent to another app's
                // activity, and it never throws ActivityNotFoundException when nothing matches. It
                // records the intent, logs it, and reports Canceled with no data to a caller that
                // asked for a result.
                lock (SentIntents)
                {
                    SentIntents.Add(intent);
                }
                Console.WriteLine("I/ActivityManager: START " + intent);
                if (caller != null && requestCode >= 0)
                {
                    caller.PerformActivityResult(requestCode, Result.Canceled, null);
                }
                return;
            }
            if (!typeof(Activity).IsAssignableFrom(type))
            {
                // Android reports an explicit class that is not a declared activity with
                // ActivityNotFoundException, not InvalidOperationException.
                throw new InvalidOperationException("Unable to find explicit activity class " + type.FullName);
            }
            InBackground = false;
            var mode = type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode ?? LaunchMode.Multiple;
            var flags = intent.Flags;
            if (flags.HasFlag(ActivityFlags.NewTask | ActivityFlags.ClearTask))
            {
                foreach (var activity in Stack.ToArray().Reverse())
                {
                    Destroy(activity);
                }
            }
            var singleTop = flags.HasFlag(ActivityFlags.SingleTop) || mode == LaunchMode.SingleTop;
            var top = Top;
            if (singleTop && top != null && top.GetType() == type && !top.IsFinishing)
            {
                BringToFront(top, intent);
                return;
            }
            var existing = Stack.LastOrDefault(a => a.GetType() == type && !a.IsFinishing);
            // SingleInstance is handled like SingleTask within the one stack here, whereas Android
            // gives a singleInstance activity a task of its own.
            if (existing != null && (flags.HasFlag(ActivityFlags.ClearTop) || mode == LaunchMode.SingleTask || mode == LaunchMode.SingleInstance))
            {
                if (singleTop || mode != LaunchMode.Multiple)
                {
                    BringToFront(existing, intent);
                    return;
                }
                var prevTop = Top;
                if (prevTop.Resumed)
                {
                    prevTop.PerformPause();
                }
                foreach (var activity in Stack.Skip(Stack.IndexOf(existing)).Reverse().ToArray())
                {
                    Destroy(activity);
                }
            }
            Create(type, intent, caller, requestCode);
        }

        static void Create(Type type, Intent intent, Activity caller, int requestCode)
        {
            var prev = Top;
            if (prev != null && prev.Resumed)
            {
                prev.PerformPause();
            }
            var activity = (Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            if (requestCode >= 0)
            {
                activity.ResultTo = caller;
                activity.RequestCode = requestCode;
            }
            Stack.Add(activity);
            activity.PerformCreate();
            if (activity.IsFinishing)
            {
                return;
            }
            activity.PerformStart(false);
            activity.PerformResume();
            foreach (var below in Stack.Where(a => a != activity && a.Started).ToArray())
            {
                if (below.Resumed)
                {
                    below.PerformPause();
                }
                below.PerformStop();
            }
            if (prev != null && Stack.Contains(prev) && prev.Attribute.NoHistory)
            {
                Finish(prev);
            }
        }

        static void BringToFront(Activity activity, Intent intent)
        {
            var top = Top;
            if (top.Resumed)
            {
                top.PerformPause();
            }
            foreach (var above in Stack.Skip(Stack.IndexOf(activity) + 1).Reverse().ToArray())
            {
                Destroy(above);
            }
            Show(activity, intent);
        }

        static void Show(Activity activity, Intent newIntent)
        {
            if (InBackground)
            {
                return;
            }
            if (!activity.Started)
            {
                activity.PerformStart(true);
            }
            if (newIntent != null)
            {
                activity.PerformNewIntent(newIntent);
            }
            activity.PerformResume();
        }

        static void Destroy(Activity activity)
        {
            Stack.Remove(activity);
            activity.IsFinishing = true;
            if (activity.Resumed)
            {
                activity.PerformPause();
            }
            if (activity.Started)
            {
                activity.PerformStop();
            }
            activity.PerformDestroy();
            lock (Dialogs)
            {
                Dialogs.RemoveAll(d => d.Owner == activity);
            }
        }

        internal static void Finish(Activity activity)
        {
            if (activity.IsFinishing)
            {
                return;
            }
            activity.IsFinishing = true;
            Looper.Post(() =>
            {
                if (!Stack.Contains(activity))
                {
                    return;
                }
                var wasTop = activity == Top;
                if (activity.Resumed)
                {
                    activity.PerformPause();
                }
                Stack.Remove(activity);
                if (activity.ResultTo != null)
                {
                    activity.ResultTo.PendingResults.Add(Tuple.Create(activity.RequestCode, activity.ResultCode, activity.ResultData));
                }
                if (wasTop && Top != null)
                {
                    Show(Top, null);
                }
                Destroy(activity);
            });
        }

        // Back: cancels a cancelable dialog, else the activity handles it.
        internal static void Back()
        {
            var dialog = TopDialog;
            if (dialog != null)
            {
                if (dialog.IsCancelable)
                {
                    dialog.Cancel();
                }
                return;
            }
            Top?.OnBackPressed();
        }

        internal static void Home()
        {
            if (InBackground)
            {
                return;
            }
            var top = Top;
            if (top != null && top.Resumed)
            {
                top.PerformPause();
            }
            if (top != null && top.Started)
            {
                top.PerformStop();
            }
            InBackground = true;
        }

        // Back from the launcher: the activity left on top comes back, or the launcher activity starts anew.
        internal static void Resume()
        {
            if (!InBackground && Top != null)
            {
                return;
            }
            InBackground = false;
            if (Top != null)
            {
                Show(Top, null);
            }
            else
            {
                StartActivity(new Intent(App, LauncherType).AddFlags(ActivityFlags.NewTask), null, -1);
            }
        }

        internal static void NavigateUp(Activity activity)
        {
            var parent = activity.Attribute.ParentActivity;
            if (parent == null)
            {
                var name = activity.GetType().GetCustomAttributes<MetaDataAttribute>().FirstOrDefault(m => m.Name == "android.support.PARENT_ACTIVITY")?.Value;
                parent = name == null ? null : FindType(name);
            }
            if (parent == null)
            {
                throw new ArgumentException("Activity " + activity.GetType().Name + " does not have a parent activity name specified.");
            }
            var intent = new Intent(activity, parent).AddFlags(ActivityFlags.ClearTop);
            var inStack = Stack.Any(a => a.GetType() == parent && !a.IsFinishing);
            StartActivity(intent, activity, -1);
            if (!inStack)
            {
                activity.Finish();
            }
        }

        internal static Dialog TopDialog
        {
            get
            {
                lock (Dialogs)
                {
                    return Dialogs.LastOrDefault(d => d.Owner == null || d.Owner == Top);
                }
            }
        }

        internal static void ShowDialog(Dialog dialog)
        {
            lock (Dialogs)
            {
                Dialogs.Add(dialog);
            }
        }

        internal static void HideDialog(Dialog dialog)
        {
            lock (Dialogs)
            {
                Dialogs.Remove(dialog);
            }
        }

        internal static void ShowToast(string text)
        {
            lock (Toasts)
            {
                Toasts.Add(text);
            }
        }

        internal static void Notify(int id, Notification notification)
        {
            lock (NotificationChannels)
            {
                // Android drops a notification with no registered channel only from Android 8, for
                // apps that target it; this stub drops it at every level.
                if (notification.ChannelId == null || !NotificationChannels.Contains(notification.ChannelId))
                {
                    Console.WriteLine("E/NotificationService: No Channel found for notification " + id + " (channel " + notification.ChannelId + "), dropped");
                    return;
                }
            }
            lock (Notifications)
            {
                Notifications.RemoveAll(n => n.Item1 == id);
                Notifications.Add(Tuple.Create(id, notification));
            }
            Console.WriteLine("I/NotificationManager: notify " + id + " " + notification);
        }

        internal static void StartService(Intent intent)
        {
            Looper.Post(() =>
            {
                Service service;
                if (!services.TryGetValue(intent.Component, out service))
                {
                    service = (Service)Activator.CreateInstance(intent.Component);
                    services[intent.Component] = service;
                    service.OnCreate();
                }
                service.OnStartCommand(intent, 0, ++startId);
            });
        }

        internal static void StopService(Service service)
        {
            Looper.Post(() =>
            {
                if (services.Remove(service.GetType()))
                {
                    service.OnDestroy();
                }
            });
        }

        // Explicit intents go to their receiver; others to receivers whose [IntentFilter] or manifest
        // <intent-filter> has the action.
        internal static void SendBroadcast(Intent intent)
        {
            Looper.Post(() =>
            {
                // Android also matches an intent filter's categories and data, and from Android 8
                // it withholds most implicit broadcasts from manifest receivers. This stub matches
                // on the action alone and delivers to every such receiver.
                var receivers = intent.Component != null ? new List<Type> { intent.Component }
                    : Components.Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t)
                            && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)))
                        .Concat(PackageManager.Manifest.Receivers.Where(r => r.Item2.Contains(intent.Action)).Select(r => FindType(r.Item1)))
                        .Where(t => t != null).Distinct().ToList();
                if (receivers.Count == 0)
                {
                    Console.WriteLine("W/BroadcastQueue: no receiver for " + intent);
                }
                foreach (var type in receivers)
                {
                    ((BroadcastReceiver)Activator.CreateInstance(type)).OnReceive(App, intent);
                }
            });
        }
    }
}
