// Stand-in for Mono.Android: a window holds the decor view with the content frame and keeps its flags.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;

namespace Android.Views
{
    [Flags]
    public enum WindowManagerFlags
    {
        Secure = 0x2000
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent)
        {
        }

        public WindowManagerFlags Flags { get; set; }
    }

    public class Window : Java.Lang.Object
    {
        internal Window(Context context)
        {
            var decor = new FrameLayout(context);
            Content = new FrameLayout(context) { Id = Android.Resource.Id.Content };
            decor.AddView(Content);
            DecorView = decor;
        }

        public View DecorView { get; }

        internal FrameLayout Content { get; }

        public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams();

        internal Color StatusBarColor { get; private set; }

        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask)
        {
            Attributes.Flags = (Attributes.Flags & ~mask) | (flags & mask);
        }

        public void SetBackgroundDrawable(Drawable drawable)
        {
            DecorView.Background = drawable;
        }

        public void SetBackgroundDrawableResource(int resId)
        {
            DecorView.Background = new Drawable { ResourceId = resId };
        }

        public void SetStatusBarColor(Color color)
        {
            StatusBarColor = color;
        }
    }
}
