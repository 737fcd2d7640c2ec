// Stand-in for Mono.Android: a view is a node of the screen's tree with id, visibility, enabled state and events.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public interface IViewParent
    {
    }

    public partial class View : Java.Lang.Object
    {
        internal const string AndroidNs = "http://schemas.android.com/apk/res/android";

        IOnTouchListener touchListener;
        float y;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
            Apply(attrs);
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs)
        {
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Applies android:id, visibility, enabled and layout_gravity of a layout element.
        internal void Apply(IAttributeSet attrs)
        {
            var id = attrs.GetAttributeValue(AndroidNs, "id");
            if (id != null)
            {
                Id = Resources.App.IdOf(id);
            }
            switch (attrs.GetAttributeValue(AndroidNs, "visibility"))
            {
                case "invisible":
                    Visibility = ViewStates.Invisible;
                    break;
                case "gone":
                    Visibility = ViewStates.Gone;
                    break;
            }
            Enabled = attrs.GetAttributeValue(AndroidNs, "enabled") != "false";
            var gravity = attrs.GetAttributeValue(AndroidNs, "layout_gravity") ?? "";
            LayoutGravity = gravity.StartsWith("start") || gravity.StartsWith("left") ? GravityFlags.Start
                : gravity.StartsWith("end") || gravity.StartsWith("right") ? GravityFlags.End : 0;
        }

        internal GravityFlags LayoutGravity { get; set; }

        public Context Context { get; }

        public Resources Resources
        {
            get { return Context.Resources; }
        }

        public int Id { get; set; }

        public ViewStates Visibility { get; set; }

        public bool Enabled { get; set; } = true;

        public bool LongClickable { get; set; }

        public Java.Lang.Object Tag { get; set; }

        public float Alpha { get; set; } = 1f;

        public float TranslationX { get; set; }

        public float TranslationY { get; set; }

        public int Width
        {
            // Always 0 in this stub; Android reports the laid-out width and height.
            get { return 0; }
        }

        public int Height
        {
            get { return 0; }
        }

        public int PaddingLeft { get; private set; }

        public int PaddingTop { get; private set; }

        public int PaddingRight { get; private set; }

        public int PaddingBottom { get; private set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public IViewParent Parent { get; internal set; }

        public View RootView
        {
            get { return Parent is View ? ((View)Parent).RootView : this; }
        }

        public bool IsShown
        {
            // A view with no parent counts as shown here, while Android returns false for a
            // detached view.
            get { return Visibility == ViewStates.Visible && (Parent == null || ((View)Parent).IsShown); }
        }

        public Drawable Background { get; set; }

        public event EventHandler Click;

        public event EventHandler<LongClickEventArgs> LongClick;

        public event EventHandler<TouchEventArgs> Touch;

        internal bool HasClick
        {
            get { return Click != null; }
        }

        internal bool HasTouch
        {
            get { return touchListener != null || Touch != null; }
        }

        internal bool HasLongClick
        {
            get { return LongClick != null; }
        }

        public void SetOnTouchListener(IOnTouchListener l)
        {
            touchListener = l;
        }

        public virtual bool PerformClick()
        {
            var handled = HasClick;
            Click?.Invoke(this, EventArgs.Empty);
            return handled;
        }

        public bool PerformLongClick()
        {
            var args = new LongClickEventArgs(true);
            LongClick?.Invoke(this, args);
            return LongClick != null && args.Handled;
        }

        // A finger going down and up on the view: touch listeners first, then the click.
        internal bool Tap()
        {
            if (!Enabled)
            {
                return false;
            }
            bool consumed = false;
            foreach (var action in new[] { MotionEventActions.Down, MotionEventActions.Up })
            {
                var e = new MotionEvent(action);
                consumed |= touchListener != null && touchListener.OnTouch(this, e);
                if (Touch != null)
                {
                    var args = new TouchEventArgs(true, e);
                    Touch(this, args);
                    consumed |= args.Handled;
                }
            }
            return consumed || PerformClick();
        }

        public virtual View FindViewById(int id)
        {
            return Id == id ? this : null;
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewById(id);
        }

        public bool Post(Action action)
        {
            Looper.Post(action, 0, this);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Looper.Post(action, delayMillis, this);
            return true;
        }

        public float GetX()
        {
            // Android adds the view's left position; here only the translation counts.
            return TranslationX;
        }

        public float GetY()
        {
            return y + TranslationY;
        }

        public void SetY(float value)
        {
            y = value - TranslationY;
        }

        public void GetLocationInWindow(int[] location)
        {
            // Parent offsets are not added, unlike Android's window coordinates.
            location[0] = (int)GetX();
            location[1] = (int)GetY();
        }

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void SetBackgroundResource(int resid)
        {
            Background = resid == 0 ? null : new Drawable { ResourceId = resid };
        }

        protected virtual void OnFinishInflate()
        {
        }

        internal void FinishInflate()
        {
            OnFinishInflate();
        }

        public interface IOnTouchListener
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled)
            {
                Handled = handled;
            }

            public bool Handled { get; set; }
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e)
            {
                Handled = handled;
                Event = e;
            }

            public bool Handled { get; set; }

            public MotionEvent Event { get; }
        }
    }
}
