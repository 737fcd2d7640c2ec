// Stand-in for Mono.Android: a notification keeps its texts and the pending intent that opening it sends.
using System;
using Android.Content;

namespace Android.App
{
    [Flags]
    public enum NotificationFlags
    {
        AutoCancel = 16
    }

    public class Notification : Java.Lang.Object
    {
        public int Icon { get; set; }

        public long When { get; set; }

        public NotificationFlags Flags { get; set; }

        public PendingIntent ContentIntent { get; set; }

        internal string Title { get; set; }

        internal string Text { get; set; }

        internal string ChannelId { get; set; }

        public void SetLatestEventInfo(Context context, string contentTitle, string contentText, PendingIntent contentIntent)
        {
            Title = contentTitle;
            Text = contentText;
            ContentIntent = contentIntent;
        }

        public override string ToString()
        {
            return "\"" + Title + "\" \"" + Text + "\" -> " + ContentIntent;
        }
    }

    public class NotificationManager : Java.Lang.Object
    {
        internal static NotificationManager Instance { get; } = new NotificationManager();

        public void Notify(int id, Notification notification)
        {
            ActivityThread.Notify(id, notification);
        }
    }
}
