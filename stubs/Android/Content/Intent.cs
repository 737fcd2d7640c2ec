// Stand-in for Mono.Android: an intent names a component class or an action, with flags and extras.
using System;
using System.Linq;
using Android.OS;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 0x00008000,
        NewTask = 0x10000000,
        SingleTop = 0x20000000,
        ClearTop = 0x04000000
    }

    public class Intent : Java.Lang.Object, IParcelable
    {
        public const string ActionSend = "android.intent.action.SEND";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraStream = "android.intent.extra.STREAM";
        internal const string ActionChooser = "android.intent.action.CHOOSER";
        internal const string ExtraIntent = "android.intent.extra.INTENT";

        Bundle extras;

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(Context packageContext, System.Type type)
        {
            Component = type;
        }

        public Intent(Intent o)
        {
            Action = o.Action;
            Type = o.Type;
            Data = o.Data;
            Flags = o.Flags;
            Component = o.Component;
            PutExtras(o);
        }

        internal System.Type Component { get; set; }

        public string Action { get; private set; }

        public string Type { get; private set; }

        public Android.Net.Uri Data { get; private set; }

        public ActivityFlags Flags { get; private set; }

        public Bundle Extras
        {
            get { return extras; }
        }

        public static Intent CreateChooser(Intent target, string title)
        {
            // The title goes under ExtraText here; Android stores it as
            // android.intent.extra.TITLE, and only when not null.
            return new Intent(ActionChooser).PutExtra(ExtraIntent, target).PutExtra(ExtraText, title);
        }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        internal Intent Put(string name, object value)
        {
            extras = extras ?? new Bundle();
            extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            return Put(name, value);
        }

        public Intent PutExtra(string name, int value)
        {
            return Put(name, value);
        }

        public Intent PutExtra(string name, long value)
        {
            return Put(name, value);
        }

        public Intent PutExtra(string name, bool value)
        {
            return Put(name, value);
        }

        public Intent PutExtra(string name, long[] value)
        {
            return Put(name, value);
        }

        public Intent PutExtra(string name, string[] value)
        {
            return Put(name, value);
        }

        public Intent PutExtra(string name, IParcelable value)
        {
            return Put(name, value);
        }

        public Intent PutExtras(Intent src)
        {
            return src.extras == null ? this : PutExtras(src.extras);
        }

        public Intent PutExtras(Bundle src)
        {
            foreach (var pair in src.Map)
            {
                Put(pair.Key, pair.Value);
            }
            return this;
        }

        public void RemoveExtra(string name)
        {
            extras?.Remove(name);
        }

        public string GetStringExtra(string name)
        {
            return extras?.GetString(name);
        }

        public int GetIntExtra(string name, int defaultValue)
        {
            return extras == null ? defaultValue : extras.GetInt(name, defaultValue);
        }

        public bool GetBooleanExtra(string name, bool defaultValue)
        {
            return extras == null ? defaultValue : extras.GetBoolean(name, defaultValue);
        }

        public long[] GetLongArrayExtra(string name)
        {
            // A value of another type throws InvalidCastException here; Android logs it and
            // returns null.
            return (long[])extras?[name];
        }

        internal string FilterKey
        {
            get { return Action + "|" + Type + "|" + Data + "|" + Component?.FullName; }
        }

        public override string ToString()
        {
            var text = Component != null ? Component.Name : Action;
            if (extras != null)
            {
                text += " {" + string.Join(", ", extras.Map.Select(p => p.Key + "=" + Show(p.Value))) + "}";
            }
            return text;
        }

        static string Show(object value)
        {
            var array = value as Array;
            return array == null ? value?.ToString() : "[" + string.Join(", ", array.Cast<object>().Select(Show)) + "]";
        }
    }
}
