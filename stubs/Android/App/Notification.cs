// Stand-in for Mono.Android: a notification keeps its texts and the pending intent that opening it sends; as on Android 8 and later, one whose channel was not created is dropped.
using System;

namespace Android.App
{
    [Flags]
    public enum NotificationFlags
    {
        AutoCancel = 16
    }

    public class Notification : Java.Lang.Object
    {
        public NotificationFlags Flags { get; set; }

        public PendingIntent ContentIntent { get; set; }

        internal string Title { get; set; }

        internal string Text { get; set; }

        internal string ChannelId { get; set; }

        public override string ToString()
        {
            return "\"" + Title + "\" \"" + Text + "\" -> " + ContentIntent;
        }
    }

    public enum NotificationImportance
    {
        Default = 3
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
        }

        internal string Id { get; }
    }

    public class NotificationManager : Java.Lang.Object
    {
        internal static NotificationManager Instance { get; } = new NotificationManager();

        public void CreateNotificationChannel(NotificationChannel channel)
        {
            lock (ActivityThread.NotificationChannels)
            {
                ActivityThread.NotificationChannels.Add(channel.Id);
            }
        }

        public void Notify(int id, Notification notification)
        {
            ActivityThread.Notify(id, notification);
        }
    }
}
