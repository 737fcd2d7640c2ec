// Stand-in for the Android support library: a snackbar is a bar (the app's ids snackbar_text and snackbar_action) added over the window's content until dismissed, its action pressed or another shown.
using System;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    public sealed class Snackbar : Java.Lang.Object
    {
        public const int LengthLong = 0;

        static Snackbar shown;
        readonly ViewGroup parent;
        readonly LinearLayout bar;
        readonly Button action;

        Snackbar(View view, string text)
        {
            var content = view;
            while (content.Id != Android.Resource.Id.Content && content.Parent is View)
            {
                content = (View)content.Parent;
            }
            parent = content as ViewGroup;
            bar = new LinearLayout(view.Context);
            bar.AddView(new TextView(view.Context) { Id = Resources.App.IdOf("id", "snackbar_text"), Text = text });
            action = new Button(view.Context) { Id = Resources.App.IdOf("id", "snackbar_action"), Visibility = ViewStates.Gone };
            bar.AddView(action);
        }

        /// <summary>
        /// Duration is ignored, so the bar stays until dismissed or replaced; Android hides it
        /// after the duration.
        /// </summary>
        public static Snackbar Make(View view, string text, int duration)
        {
            return new Snackbar(view, text);
        }

        public Snackbar SetAction(string text, Action<View> clickHandler)
        {
            action.Text = text;
            action.Visibility = ViewStates.Visible;
            action.Click += (sender, e) =>
            {
                clickHandler(action);
                Dismiss();
            };
            return this;
        }

        public Snackbar SetActionTextColor(Color color)
        {
            action.SetTextColor(color);
            return this;
        }

        public void Show()
        {
            shown?.Dismiss();
            shown = this;
            parent.AddView(bar);
        }

        public void Dismiss()
        {
            if (shown == this)
            {
                shown = null;
                parent.RemoveView(bar);
            }
        }
    }
}
