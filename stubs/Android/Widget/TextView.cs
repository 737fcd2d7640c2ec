// Stand-in for Mono.Android: a view showing text (android:text, android:hint) with text-changed events.
using System;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";
        ICharSequence formatted;

        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            text = Attribute(attrs, "text") ?? "";
            Hint = Attribute(attrs, "hint");
        }

        static string Attribute(IAttributeSet attrs, string name)
        {
            var value = attrs.GetAttributeValue(AndroidNs, name);
            return value == null ? null : Android.Content.Res.Resources.App.Text(value);
        }

        public string Text
        {
            get { return formatted != null ? formatted.ToString() : text; }
            set { Change(value ?? "", null); }
        }

        public ICharSequence TextFormatted
        {
            get { return formatted ?? new Java.Lang.String(text); }
            set { Change(value?.ToString() ?? "", value); }
        }

        public string Hint { get; set; }

        public float TextSize { get; set; } = 28f;

        public Typeface Typeface { get; set; }

        internal Color TextColor { get; private set; }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        void Change(string value, ICharSequence spanned)
        {
            var before = Text.Length;
            text = value;
            formatted = spanned;
            TextChanged?.Invoke(this, new TextChangedEventArgs(value, 0, before, value.Length));
        }

        public void SetText(ICharSequence text, BufferType type)
        {
            TextFormatted = type == BufferType.Spannable && !(text is ISpannable) ? new SpannableString(text.ToString()) : text;
        }

        public void SetTextColor(Color color)
        {
            TextColor = color;
        }

        public void SetTextSize(ComplexUnitType unit, float size)
        {
            // Every unit but px is scaled by Density alone, whereas Android gives sp, pt, in and
            // mm their own factors.
            TextSize = unit == ComplexUnitType.Px ? size : size * Resources.DisplayMetrics.Density;
        }

        /// <summary>
        /// The body is empty, so no drawable is kept; Android sets them beside the text.
        /// </summary>
        public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom)
        {
        }

        public sealed class BufferType : Java.Lang.Object
        {
            public static readonly BufferType Spannable = new BufferType();
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int SelectionStart { get; private set; }

        public void SetSelection(int index)
        {
            SelectionStart = index;
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }

        public Button(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
