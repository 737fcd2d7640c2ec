// Stand-in for Mono.Android: a pending intent is the token for an intent to start an activity, a service or a broadcast later; equal intents with the same request code share one token.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
    [Flags]
    public enum PendingIntentFlags
    {
        Immutable = 0x04000000,
        UpdateCurrent = 0x08000000,
        CancelCurrent = 0x10000000,
        NoCreate = 0x20000000,
    }

    public sealed class PendingIntent : Java.Lang.Object
    {
        static readonly Dictionary<string, PendingIntent> tokens = new Dictionary<string, PendingIntent>();

        readonly string kind;
        readonly string key;

        PendingIntent(string kind, string key, Intent intent)
        {
            this.kind = kind;
            this.key = key;
            Intent = intent;
        }

        internal Intent Intent { get; private set; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            return Get("activity", requestCode, intent, flags);
        }

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            return Get("broadcast", requestCode, intent, flags);
        }

        static PendingIntent Get(string kind, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            var key = kind + "|" + requestCode + "|" + intent.FilterKey;
            lock (tokens)
            {
                PendingIntent token;
                if (tokens.TryGetValue(key, out token) && flags.HasFlag(PendingIntentFlags.CancelCurrent))
                {
                    // The old token still sends here; Android cancels it, so sending it throws
                    // PendingIntent.CanceledException.
                    tokens.Remove(key);
                    token = null;
                }
                if (token == null && !flags.HasFlag(PendingIntentFlags.NoCreate))
                {
                    token = new PendingIntent(kind, key, new Intent(intent));
                    tokens[key] = token;
                }
                else if (token != null && flags.HasFlag(PendingIntentFlags.UpdateCurrent))
                {
                    token.Intent = new Intent(intent);
                }
                return token;
            }
        }

        internal static void Reset()
        {
            lock (tokens)
            {
                tokens.Clear();
            }
        }

        internal void Send()
        {
            var intent = new Intent(Intent);
            switch (kind)
            {
                case "activity":
                    ActivityThread.StartActivity(intent, null, -1);
                    break;
                case "service":
                    ActivityThread.StartService(intent);
                    break;
                default:
                    ActivityThread.SendBroadcast(intent);
                    break;
            }
        }

        public override string ToString()
        {
            return kind + " " + Intent;
        }
    }
}
