// The device: runs the app on the Android stand-in as a phone would and lets a person or a test tap, type and read its screens. Every command runs on the calling thread (the UI thread), then pumps the main looper.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Views;
using Android.Widget;

namespace EvdeRen.Device
{
    public class Phone
    {
        // How long the main looper must stay idle after a command before the screen is read.
        const int QuietMillis = 100;

        int toastsShown;

        // The device's data folder (shared_prefs, databases, sdcard); by default $EVDEREN_DEVICE_DIR or ./device-data.
        public string DataDir
        {
            get { return ActivityThread.DataDir; }
            set { ActivityThread.DataDir = value; }
        }

        public Activity CurrentActivity
        {
            get { return ActivityThread.Top; }
        }

        // Intents the app started outside itself (mail, browser).
        public IReadOnlyList<Intent> SentIntents
        {
            get { lock (ActivityThread.SentIntents) return ActivityThread.SentIntents.ToList(); }
        }

        // Starts the app afresh, as a new process: the [Application]'s OnCreate, then the MainLauncher activity.
        public string Start()
        {
            ActivityThread.Load(typeof(EvdeRen.Droid.CKApp).Assembly);
            toastsShown = 0;
            return Run(() =>
            {
                ActivityThread.StartApplication();
                ActivityThread.StartActivity(new Intent(ActivityThread.App, ActivityThread.LauncherType).AddFlags(ActivityFlags.NewTask), null, -1);
            });
        }

        string Run(Action action, int quietMillis = 0, int horizonMillis = 1000)
        {
            Looper.BindUiThread();
            action();
            Looper.Pump(Math.Max(quietMillis, QuietMillis), horizonMillis);
            if (Looper.Crashes.Count > 0)
            {
                var crash = Looper.Crashes[0];
                Looper.Crashes.Clear();
                throw new InvalidOperationException("the app crashed: " + crash.Message, crash);
            }
            return Screen();
        }

        public string Wait()
        {
            return Run(() => { }, 500, 3000);
        }

        public string Tap(string id)
        {
            return Run(() => Press(Find(id)));
        }

        public string LongTap(string id)
        {
            return Run(() =>
            {
                for (var view = Find(id); view != null; view = view.Parent as View)
                {
                    if (view.HasLongClick)
                    {
                        view.PerformLongClick();
                        return;
                    }
                }
                throw new InvalidOperationException("#" + id + " does not take a long tap");
            });
        }

        public string Type(string id, string text)
        {
            return Run(() =>
            {
                var view = Find(id) as TextView ?? throw new InvalidOperationException("#" + id + " takes no text");
                // The whole text replaces the old in a single TextChanged event, whereas a phone
                // keyboard usually reports each key.
                view.Text = text;
                (view as EditText)?.SetSelection(text.Length);
            });
        }

        // Row n of a list (header views first) or of a recycler.
        public string Item(string id, int n)
        {
            return Run(() =>
            {
                var view = Find(id);
                if (view is ListView)
                {
                    ((ListView)view).ClickRow(n);
                    return;
                }
                var row = Holder(view, n).ItemView;
                Press(Clickable(row) ?? row);
            });
        }

        public string Swipe(string id, int n, string direction)
        {
            return Run(() =>
            {
                var view = (RecyclerView)Find(id);
                if (view.TouchHelper == null)
                {
                    throw new InvalidOperationException("#" + id + " rows cannot be swiped");
                }
                view.TouchHelper.Swipe(Holder(view, n), direction == "left" ? ItemTouchHelper.Left : ItemTouchHelper.Right);
            });
        }

        // The action bar's home (up) button.
        public string Up()
        {
            return Run(() =>
            {
                if (!Views(CurrentActivity.Window.Content).OfType<Toolbar>().Any(t => t.PressNavigation()))
                {
                    throw new InvalidOperationException("no up button on the screen");
                }
            });
        }

        public string Back()
        {
            return Run(ActivityThread.Back);
        }

        // Presses the button of the dialog in front (or the snackbar's action) that shows the text.
        public string Dialog(string text)
        {
            return Run(() =>
            {
                var dialog = ActivityThread.TopDialog;
                var root = dialog != null ? dialog.Window.Content : CurrentActivity.Window.Content;
                var button = Views(root).OfType<Button>().FirstOrDefault(b => string.Equals(b.Text, text, StringComparison.OrdinalIgnoreCase))
                    ?? throw new InvalidOperationException("no button \"" + text + "\" in the dialog");
                Press(button);
            });
        }

        // Answers the date picker in front with the date (month 1-12) and presses OK.
        public string Date(int year, int month, int day)
        {
            return Run(() =>
            {
                var dialog = ActivityThread.TopDialog;
                var picker = dialog == null ? null : Views(dialog.Window.Content).OfType<DatePicker>().FirstOrDefault();
                if (picker == null)
                {
                    throw new InvalidOperationException("no date picker in front");
                }
                var date = new DateTime(year, month, day);
                picker.UpdateDate(date.Year, date.Month - 1, date.Day);
                Press(dialog.FindViewById(Android.Resource.Id.Button1));
            });
        }

        public string Home()
        {
            return Run(ActivityThread.Home);
        }

        public string Resume()
        {
            return Run(ActivityThread.Resume);
        }

        // A text message arrives: SMS_RECEIVED with its pdus, as the telephony service broadcasts it.
        public string Sms(string from, string text)
        {
            return Run(() =>
            {
                var pdus = SmsPdu.Deliver(from, text);
                var intent = new Intent("android.provider.Telephony.SMS_RECEIVED");
                intent.Put("pdus", new Java.Lang.Object(JNIEnv.NewArray(pdus), JniHandleOwnership.TransferLocalRef));
                intent.Put("format", "3gpp");
                ActivityThread.SendBroadcast(intent);
            });
        }

        // An explicit broadcast to the receiver class with the extras.
        public string Broadcast(string receiver, IDictionary<string, object> extras)
        {
            return Run(() =>
            {
                var type = ActivityThread.FindType(receiver);
                if (type == null || !typeof(BroadcastReceiver).IsAssignableFrom(type))
                {
                    throw new InvalidOperationException("no receiver " + receiver);
                }
                ActivityThread.SendBroadcast(ExplicitIntent(type, extras));
            });
        }

        // An outside caller starts the activity class with the extras, as the activity manager does; one not exported is refused.
        public string Start(string activity, IDictionary<string, object> extras)
        {
            return Run(() =>
            {
                var type = ActivityThread.FindType(activity);
                if (type == null || !typeof(Activity).IsAssignableFrom(type))
                {
                    throw new InvalidOperationException("no activity " + activity);
                }
                var attribute = type.GetCustomAttribute<ActivityAttribute>();
                if (attribute == null || !(attribute.Exported || attribute.MainLauncher))
                {
                    throw new InvalidOperationException("Permission Denial: " + type.Name + " not exported");
                }
                ActivityThread.StartActivity(ExplicitIntent(type, extras).AddFlags(ActivityFlags.NewTask), null, -1);
            });
        }

        static Intent ExplicitIntent(Type type, IDictionary<string, object> extras)
        {
            var intent = new Intent(ActivityThread.App, type);
            foreach (var extra in extras)
            {
                intent.Put(extra.Key, extra.Value);
            }
            return intent;
        }

        public string Alarms()
        {
            lock (AlarmManager.Alarms)
            {
                return List(AlarmManager.Alarms.Select(a => (a.Item1 <= AlarmType.Rtc
                    ? DateTimeOffset.FromUnixTimeMilliseconds(a.Item2).LocalDateTime.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture)
                    : "+" + a.Item2 + " ms") + " " + a.Item3), "no alarms");
            }
        }

        // Fires every pending alarm now.
        public string Fire()
        {
            return Run(() =>
            {
                List<Tuple<AlarmType, long, PendingIntent>> alarms;
                lock (AlarmManager.Alarms)
                {
                    alarms = AlarmManager.Alarms.ToList();
                    AlarmManager.Alarms.Clear();
                }
                // Every alarm fires at once, whatever its trigger time, whereas a phone waits
                // until that time comes.
                alarms.ForEach(a => a.Item3.Send());
            });
        }

        public string Notifications()
        {
            lock (ActivityThread.Notifications)
            {
                return List(ActivityThread.Notifications.Select(n => "#" + n.Item1 + " " + n.Item2), "no notifications");
            }
        }

        // Opens notification n (as listed): sends its intent; an auto-cancel one goes away.
        public string Open(int n)
        {
            return Run(() =>
            {
                Tuple<int, Notification> notification;
                lock (ActivityThread.Notifications)
                {
                    notification = ActivityThread.Notifications[n];
                    if (notification.Item2.Flags.HasFlag(NotificationFlags.AutoCancel))
                    {
                        ActivityThread.Notifications.Remove(notification);
                    }
                }
                notification.Item2.ContentIntent?.Send();
            });
        }

        // From now on the permission (its name as android.permission.X or the Manifest.Permission field) is denied.
        public void Deny(string permission)
        {
            var field = typeof(Android.Manifest.Permission).GetField(permission, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            ActivityThread.DeniedPermissions.Add(field != null ? (string)field.GetValue(null) : permission);
        }

        static string List(IEnumerable<string> lines, string none)
        {
            var text = string.Join("\n", lines.Select((line, i) => i + ": " + line));
            return text.Length == 0 ? none : text;
        }

        // The first visible view with the Resource.Id name, in the dialog in front or else on the screen.
        public View Find(string id)
        {
            var number = Resources.App.IdOf("id", id);
            if (number == 0)
            {
                throw new InvalidOperationException("no id " + id);
            }
            var dialog = ActivityThread.TopDialog;
            var root = dialog != null ? dialog.Window.Content : CurrentActivity?.Window.Content;
            var view = root == null ? null : Views(root).FirstOrDefault(v => v.Id == number);
            if (view == null)
            {
                throw new InvalidOperationException("no visible #" + id + (dialog != null ? " in the dialog in front" : " on the screen"));
            }
            return view;
        }

        static RecyclerView.ViewHolder Holder(View view, int n)
        {
            var recycler = view as RecyclerView ?? throw new InvalidOperationException("not a list");
            return recycler.Holders.FirstOrDefault(h => h.AdapterPosition == n) ?? throw new InvalidOperationException("no row " + n);
        }

        static View Clickable(View view)
        {
            return Views(view).FirstOrDefault(v => v.HasClick);
        }

        // A finger on the view: the view or the nearest parent that takes taps (a list row gives an item click).
        static void Press(View view)
        {
            for (var target = view; target != null; target = target.Parent as View)
            {
                var list = target.Parent as ListView;
                if (list != null && !target.HasClick)
                {
                    list.ClickRow(list.IndexOfChild(target));
                    return;
                }
                if (target.HasClick || target.HasTouch || target is CompoundButton)
                {
                    target.Tap();
                    return;
                }
            }
        }

        // Visible views, depth first; a closed drawer is not on the screen.
        static IEnumerable<View> Views(View view)
        {
            if (view.Visibility != ViewStates.Visible)
            {
                yield break;
            }
            yield return view;
            var group = view as ViewGroup;
            if (group == null)
            {
                yield break;
            }
            var drawers = group as DrawerLayout;
            // A drawer that is not open is skipped even when it is Visible, just as a phone keeps
            // a closed drawer off the screen.
            foreach (var child in group.Children.ToList())
            {
                if (drawers != null && drawers.IsDrawer(child) && !drawers.IsOpen(child))
                {
                    continue;
                }
                foreach (var v in Views(child))
                {
                    yield return v;
                }
            }
        }

        // The foreground screen: activity and title, dialogs and new toasts, then each visible view as
        // type #id "text" indented by depth, with [x]/[ ] for checked state and (disabled).
        public string Screen()
        {
            Looper.BindUiThread();
            ViewGroup.LayoutDirty();
            var text = new StringBuilder();
            var top = CurrentActivity;
            if (top == null || ActivityThread.InBackground)
            {
                text.AppendLine(top == null ? "== (no activity: the app is closed)" : "== (home screen: the app is in the background)");
            }
            else
            {
                var title = (top as AppCompatActivity)?.SupportActionBar?.Title ?? top.Title;
                text.AppendLine("== " + top.GetType().Name + (title != null ? " \"" + title + "\"" : "")
                    + (top.Window.Attributes.Flags.HasFlag(WindowManagerFlags.Secure) ? " [secure]" : ""));
                List<Dialog> dialogs;
                lock (ActivityThread.Dialogs)
                {
                    dialogs = ActivityThread.Dialogs.Where(d => d.Owner == null || d.Owner == top).ToList();
                }
                foreach (var dialog in dialogs)
                {
                    text.AppendLine("-- dialog" + (dialog.Title != null ? " \"" + dialog.Title + "\"" : ""));
                    Print(text, dialog.Window.Content, 1);
                }
            }
            lock (ActivityThread.Toasts)
            {
                // A toast is listed only in the first screen read after it was made, whereas on a
                // phone it stays up for its duration.
                foreach (var toast in ActivityThread.Toasts.Skip(toastsShown))
                {
                    text.AppendLine("-- toast \"" + toast + "\"");
                }
                toastsShown = ActivityThread.Toasts.Count;
            }
            if (top != null && !ActivityThread.InBackground)
            {
                text.AppendLine("--");
                Print(text, top.Window.Content, 0);
            }
            return text.ToString().TrimEnd('\n');
        }

        static void Print(StringBuilder text, ViewGroup content, int depth)
        {
            foreach (var child in content.Children)
            {
                Print(text, child, depth, null);
            }
        }

        static void Print(StringBuilder text, View view, int depth, string row)
        {
            if (view.Visibility != ViewStates.Visible)
            {
                return;
            }
            text.Append(new string(' ', depth * 2)).Append(row).Append(view.GetType().Name);
            if (view.Id != 0)
            {
                text.Append(" #").Append(Resources.App.NameOf(view.Id) ?? "0x" + view.Id.ToString("x"));
            }
            var shown = view is Toolbar ? ((Toolbar)view).Title
                : view is TextView ? ((TextView)view).Text
                : view is DatePicker ? string.Format("{0}-{1:00}-{2:00}", ((DatePicker)view).Year, ((DatePicker)view).Month + 1, ((DatePicker)view).DayOfMonth)
                : null;
            if (!string.IsNullOrEmpty(shown))
            {
                text.Append(" \"").Append(shown.Replace("\n", "\\n")).Append('"');
            }
            else if (view is EditText && ((EditText)view).Hint != null)
            {
                text.Append(" hint \"").Append(((EditText)view).Hint).Append('"');
            }
            var image = view as ImageView;
            if (image != null && image.ImageResource != 0)
            {
                text.Append(" @").Append(Resources.App.NameOf(image.ImageResource));
            }
            if (view is CompoundButton)
            {
                text.Append(((CompoundButton)view).Checked ? " [x]" : " [ ]");
            }
            if (!view.Enabled)
            {
                text.Append(" (disabled)");
            }
            text.AppendLine();
            var group = view as ViewGroup;
            if (group == null)
            {
                return;
            }
            var drawers = group as DrawerLayout;
            var recycler = group as RecyclerView;
            foreach (var child in group.Children)
            {
                if (drawers != null && drawers.IsDrawer(child) && !drawers.IsOpen(child))
                {
                    continue;
                }
                var position = group is ListView ? group.IndexOfChild(child)
                    : recycler != null ? recycler.GetChildAdapterPosition(child) : -1;
                Print(text, child, depth + 1, position >= 0 ? position + ": " : null);
            }
        }

        // One command line as the console takes it; returns what to print (null for quit).
        public string Execute(string line)
        {
            var words = Words(line);
            if (words.Count == 0)
            {
                return "";
            }
            var rest = line.Trim().Substring(line.Trim().IndexOf(' ') < 0 ? line.Trim().Length : line.Trim().IndexOf(' ')).Trim();
            var tail = words.Count > 1 ? rest.Substring(rest.IndexOf(' ') < 0 ? rest.Length : rest.IndexOf(' ')).Trim() : "";
            switch (words[0])
            {
                case "screen":
                    return Screen();
                case "tap":
                    return Tap(words[1]);
                case "longtap":
                    return LongTap(words[1]);
                case "type":
                    return Type(words[1], Unquote(tail));
                case "item":
                    return Item(words[1], int.Parse(words[2]));
                case "swipe":
                    return Swipe(words[1], int.Parse(words[2]), words[3]);
                case "up":
                    return Up();
                case "back":
                    return Back();
                case "dialog":
                    return Dialog(Unquote(rest));
                case "date":
                    return Date(int.Parse(words[1]), int.Parse(words[2]), int.Parse(words[3]));
                case "home":
                    return Home();
                case "resume":
                    return Resume();
                case "sms":
                    return Sms(words[1], Unquote(tail));
                case "broadcast":
                    return Broadcast(words[1], Extras(words));
                case "start":
                    return Start(words[1], Extras(words));
                case "alarms":
                    return Alarms();
                case "fire":
                    return Fire();
                case "notifications":
                    return Notifications();
                case "open":
                    return Open(int.Parse(words[1]));
                case "deny":
                    Deny(words[1]);
                    return "denied " + words[1];
                case "wait":
                    return Wait();
                case "quit":
                    return null;
                default:
                    throw new InvalidOperationException("unknown command " + words[0]);
            }
        }

        static string Unquote(string text)
        {
            return text.Length > 1 && text.StartsWith("\"") && text.EndsWith("\"") ? text.Substring(1, text.Length - 2) : text;
        }

        // The KEY=VALUE words after the command and its class.
        static Dictionary<string, object> Extras(List<string> words)
        {
            return words.Skip(2).Select(w => w.Split(new[] { '=' }, 2)).ToDictionary(kv => kv[0], kv => Value(kv[1]));
        }

        // ints are ints, true/false bools, else strings.
        static object Value(string text)
        {
            int number;
            long big;
            bool flag;
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out big))
            {
                return big;
            }
            return bool.TryParse(text, out flag) ? (object)flag : text;
        }

        // Words split at spaces; "double quotes" keep spaces in a word.
        static List<string> Words(string line)
        {
            var words = new List<string>();
            var word = new StringBuilder();
            bool quoted = false, any = false;
            foreach (var c in line)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                    any = true;
                }
                else if (c == ' ' && !quoted)
                {
                    if (any)
                    {
                        words.Add(word.ToString());
                    }
                    word.Clear();
                    any = false;
                }
                else
                {
                    word.Append(c);
                    any = true;
                }
            }
            if (any)
            {
                words.Add(word.ToString());
            }
            return words;
        }
    }
}
