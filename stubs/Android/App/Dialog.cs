// Stand-in for Mono.Android: a dialog is a window over its activity; the device prints and presses it.
using System;
using Android.Content;
using Android.Views;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        public Dialog(Context context)
        {
            Context = context;
            Owner = context as Activity;
            Window = new Window(context);
        }

        public Context Context { get; }

        internal Activity Owner { get; }

        public Window Window { get; }

        public bool IsShowing { get; private set; }

        internal bool IsCancelable { get; private set; } = true;

        internal string Title { get; private set; }

        public event EventHandler DismissEvent;

        public event EventHandler CancelEvent;

        internal event Action Dismissed;

        internal event Action Canceled;

        public void SetTitle(string title)
        {
            Title = title;
        }

        public void SetContentView(View view)
        {
            Window.Content.RemoveAllViews();
            Window.Content.AddView(view);
        }

        public View FindViewById(int id)
        {
            return Window.DecorView.FindViewById(id);
        }

        public void SetCancelable(bool flag)
        {
            IsCancelable = flag;
        }

        /// <summary>
        /// Ignored in this stub; Android records the flag and cancels the dialog on a touch outside
        /// its window.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel)
        {
        }

        public virtual void Show()
        {
            if (!IsShowing)
            {
                IsShowing = true;
                ActivityThread.ShowDialog(this);
            }
        }

        public virtual void Dismiss()
        {
            if (IsShowing)
            {
                IsShowing = false;
                ActivityThread.HideDialog(this);
                DismissEvent?.Invoke(this, EventArgs.Empty);
                Dismissed?.Invoke();
            }
        }

        public void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Canceled?.Invoke();
            Dismiss();
        }
    }
}
