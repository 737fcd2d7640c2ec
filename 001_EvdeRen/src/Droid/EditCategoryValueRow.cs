/*
 * A row view that inflates its own layout into itself and shows a header text, a value text and a
 * lock icon that can be hidden. Every constructor runs Initialize, so the child views and the font
 * are set up before Header, Value or UpdateLockIconVisibility are used, and each touch goes to a
 * RippleOnTouchListener.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace EvdeRen.Droid
{
    public class EditCategoryValueRow : RelativeLayout
    {
        private TextView _headerTextView;
        private TextView _valueTextView;
        private ImageView _iconView;
        private LinearLayout _separator;
        private ImageView _lockView;

        public String Header
        {
            get { return _headerTextView.Text; }
            set { _headerTextView.Text = value; }
        }

        public String Value
        {
            get { return _valueTextView.Text; }
            set { _valueTextView.Text = value; }
        }

        public void UpdateLockIconVisibility(bool visible)
        {
            // Gone also removes the icon from layout, so the row takes no space for it, unlike
            // Invisible.
            _lockView.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>
        /// Handle-based constructor used by the Xamarin runtime when it wraps an existing Java
        /// instance; it sets up the child views the same way.
        /// </summary>
        public EditCategoryValueRow(IntPtr dnu, Android.Runtime.JniHandleOwnership jho) : base(dnu, jho)
        {
            Initialize();
        }

        public EditCategoryValueRow(Context context) : base(context)
        {
            Initialize();
        }

        public EditCategoryValueRow(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public EditCategoryValueRow(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
            var inflater = (LayoutInflater) Context.GetSystemService(Context.LayoutInflaterService);
            // With attachToRoot true the layout's views become children of this row, which is why
            // the FindViewById calls that follow can find them.
            inflater.Inflate(Resource.Layout.EditCategoryValueRowLayout, this, true);

            _headerTextView = FindViewById<TextView>(Resource.Id.Header);
            _valueTextView = FindViewById<TextView>(Resource.Id.Value);
            _lockView = FindViewById<ImageView>(Resource.Id.LockView);
            _headerTextView.Typeface = _valueTextView.Typeface = TypeFaces.GetTypeFace(Context, "Roboto-Regular.ttf");

            SetOnTouchListener(new RippleOnTouchListener());
        }
    }
}
