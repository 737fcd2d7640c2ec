// Stand-in for Mono.Android: an alert shows title (android:id/title), message (android:id/message), a view and buttons android:id/button1 (positive) and button2 (negative); a button press dismisses it.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class AlertDialog : Dialog
    {
        readonly SortedDictionary<int, Button> buttons = new SortedDictionary<int, Button>();
        readonly TextView message;
        readonly LinearLayout body;

        protected AlertDialog(Context context) : base(context)
        {
            var panel = new LinearLayout(context) { Orientation = Orientation.Vertical };
            message = new TextView(context) { Id = Android.Resource.Id.Message, Visibility = ViewStates.Gone };
            body = new LinearLayout(context) { Orientation = Orientation.Vertical };
            panel.AddView(message);
            panel.AddView(body);
            SetContentView(panel);
        }

        public void SetMessage(string message)
        {
            this.message.Text = message;
            this.message.Visibility = string.IsNullOrEmpty(message) ? ViewStates.Gone : ViewStates.Visible;
        }

        public void SetView(View view)
        {
            body.RemoveAllViews();
            body.AddView(view);
        }

        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
        {
            Button button;
            if (!buttons.TryGetValue(whichButton, out button))
            {
                button = new Button(Context) { Id = Android.Resource.Id.Button1 - whichButton - 1 };
                buttons[whichButton] = button;
                ((ViewGroup)message.Parent).AddView(button);
            }
            button.Text = text;
            // Setting the same button again adds another handler, so every handler runs on a
            // press, unlike Android, which keeps only the latest listener.
            button.Click += (sender, e) =>
            {
                handler?.Invoke(this, new DialogClickEventArgs(whichButton));
                Dismiss();
            };
        }

        public class Builder : Java.Lang.Object
        {
            readonly List<Action<AlertDialog>> steps = new List<Action<AlertDialog>>();
            readonly Context context;

            public Builder(Context context)
            {
                this.context = context;
            }

            Builder Step(Action<AlertDialog> step)
            {
                steps.Add(step);
                return this;
            }

            public Builder SetTitle(string title)
            {
                return Step(d => d.SetTitle(title));
            }

            public Builder SetMessage(string message)
            {
                return Step(d => d.SetMessage(message));
            }

            public Builder SetView(View view)
            {
                return Step(d => d.SetView(view));
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                return Step(d => d.SetButton((int)DialogButtonType.Positive, text, handler));
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                return Step(d => d.SetButton((int)DialogButtonType.Negative, text, handler));
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context);
                steps.ForEach(step => step(dialog));
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }
}
