/*
 * Inflates the calculator keypad layout into this LinearLayout and turns each button press into a
 * CalcAction sent through one of three public callbacks. Digit, comma and backspace keys go to
 * NumpadBtnClicked. Arithmetic operators, percent and the result key go to CalcBtnClicked, and the
 * note and recurring keys go to ServiceBtnClicked, while a long press on backspace calls ClearAll
 * instead. All three constructors run the same Initialize, so the handlers are wired however the
 * view is created. Afterwards the owner can swap the note and recurring icons and enable or
 * disable those two buttons.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace EvdeRen.Droid
{
    public class CalculatorView : LinearLayout
    {
        /// <summary>
        /// Kept as fields because SetNoteActive, SetRecurringActive and EnableNoteAndRecurring
        /// change them after Initialize; the other buttons are only needed while the handlers are
        /// being wired.
        /// </summary>
        private ImageButton _noteBtn,
                            _recurringBtn;

        /// <summary>
        /// These are plain delegate fields, not events, so an owner replaces the whole handler by
        /// assigning to them; the empty-delegate defaults let the click lambdas invoke them safely
        /// before any assignment.
        /// </summary>
        public Action<CalcAction> CalcBtnClicked = delegate { };
        public Action<CalcAction> NumpadBtnClicked = delegate { };
        public Action<CalcAction> ServiceBtnClicked = delegate { };
        public Action ClearAll = delegate { };

        public CalculatorView(Context context)
            : base(context)
        {
            Initialize();
        }

        public CalculatorView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public CalculatorView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
            // Inflating with this view as root attaches the calculator_view children here, so
            // every FindViewById below searches them; it must run before any lookup.
            var inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            inflater.Inflate(Resource.Layout.calculator_view, this);

            var key0 = FindViewById<Button>(Resource.Id.key0);
            var key1 = FindViewById<Button>(Resource.Id.key1);
            var key2 = FindViewById<Button>(Resource.Id.key2);
            var key3 = FindViewById<Button>(Resource.Id.key3);
            var key4 = FindViewById<Button>(Resource.Id.key4);
            var key5 = FindViewById<Button>(Resource.Id.key5);
            var key6 = FindViewById<Button>(Resource.Id.key6);
            var key7 = FindViewById<Button>(Resource.Id.key7);
            var key8 = FindViewById<Button>(Resource.Id.key8);
            var key9 = FindViewById<Button>(Resource.Id.key9);

            key0.Typeface = TypeFaces.GetTypeFace(Context, "Roboto-Thin.ttf");
            key1.Typeface = TypeFaces.GetTypeFace(Context, "Roboto-Thin.ttf");
            key2.Typeface = TypeFaces.GetTypeFace(Context, "Roboto-Thin.ttf");
            key3.Typeface = TypeFaces.GetTypeFace(Context, "Roboto-Thin.ttf");
            key4.Typeface = TypeFaces.GetTypeFace(Context, "Roboto-Thin.ttf");
            key5.Typeface = TypeFaces.GetTypeFace(Context, "Roboto-Thin.ttf");
            key6.Typeface = TypeFaces.GetTypeFace(Context, "Roboto-Thin.ttf");
            key7.Typeface = TypeFaces.GetTypeFace(Context, "Roboto-Thin.ttf");
            key8.Typeface = TypeFaces.GetTypeFace(Context, "Roboto-Thin.ttf");
            key9.Typeface = TypeFaces.GetTypeFace(Context, "Roboto-Thin.ttf");

            var btnComma = FindViewById<ImageButton>(Resource.Id.btnComma);
            var btnBackspace = FindViewById<ImageButton>(Resource.Id.btnBackspace);

            var btnPlus = FindViewById<ImageButton>(Resource.Id.btnPlus);
            var btnMinus = FindViewById<ImageButton>(Resource.Id.btnMinus);
            var btnSlash = FindViewById<ImageButton>(Resource.Id.btnSlash);
            var btnStar = FindViewById<ImageButton>(Resource.Id.btnStar);
            var btnPercent = FindViewById<ImageButton>(Resource.Id.btnPercent);

            _noteBtn = FindViewById<ImageButton>(Resource.Id.btnNote);
            _recurringBtn = FindViewById<ImageButton>(Resource.Id.btnRecurring);
            var btnSum = FindViewById<ImageButton>(Resource.Id.btnSum);

            // Each lambda captures a fixed CalcAction, so a key reports its action no matter what
            // text the button shows.
            key0.Click += (sender, e) => NumpadBtnClicked(CalcAction.NumpadZero);
            key1.Click += (sender, e) => NumpadBtnClicked(CalcAction.NumpadOne);
            key2.Click += (sender, e) => NumpadBtnClicked(CalcAction.NumpadTwo);
            key3.Click += (sender, e) => NumpadBtnClicked(CalcAction.NumpadThree);
            key4.Click += (sender, e) => NumpadBtnClicked(CalcAction.NumpadFour);
            key5.Click += (sender, e) => NumpadBtnClicked(CalcAction.NumpadFive);
            key6.Click += (sender, e) => NumpadBtnClicked(CalcAction.NumpadSix);
            key7.Click += (sender, e) => NumpadBtnClicked(CalcAction.NumpadSeven);
            key8.Click += (sender, e) => NumpadBtnClicked(CalcAction.NumpadEight);
            key9.Click += (sender, e) => NumpadBtnClicked(CalcAction.NumpadNine);

            // Comma and backspace are reported as numpad actions, so the owner handles them with
            // digit entry rather than with the operators.
            btnComma.Click += (sender, e) => NumpadBtnClicked(CalcAction.Comma);
            btnBackspace.Click += (sender, e) => NumpadBtnClicked(CalcAction.Backspace);

            // Backspace accepts long presses, and a long press calls ClearAll to wipe all input
            // instead of removing one character.
            btnBackspace.LongClickable = true;
            btnBackspace.LongClick += (sender, e) => ClearAll();

            btnPlus.Click += (sender, e) => CalcBtnClicked(CalcAction.Addition);
            btnMinus.Click += (sender, e) => CalcBtnClicked(CalcAction.Substraction);
            btnSlash.Click += (sender, e) => CalcBtnClicked(CalcAction.Division);
            btnStar.Click += (sender, e) => CalcBtnClicked(CalcAction.Multiplication);
            btnPercent.Click += (sender, e) => CalcBtnClicked(CalcAction.Percent);

            // Note and recurring use their own ServiceBtnClicked callback, keeping them apart from
            // number entry and arithmetic.
            _noteBtn.Click += (sender, e) => ServiceBtnClicked(CalcAction.Note);
            _recurringBtn.Click += (sender, e) => ServiceBtnClicked(CalcAction.Recurring);
            // The sum key goes through CalcBtnClicked as Result, alongside the operators.
            btnSum.Click += (sender, e) => CalcBtnClicked(CalcAction.Result);
        }

        /// <summary>
        /// Only swaps the note icon between its active and normal drawables; it neither changes
        /// Enabled nor raises any callback.
        /// </summary>
        public void SetNoteActive(bool active)
        {
            _noteBtn.SetImageResource(active ? Resource.Drawable.ic_note_active : Resource.Drawable.ic_note_normal);
        }

        public void SetRecurringActive(bool active)
        {
            _recurringBtn.SetImageResource(active ? Resource.Drawable.ic_recurring_active : Resource.Drawable.ic_recurring_normal);
        }

        /// <summary>
        /// Enabled state is independent of the icon set by SetNoteActive and SetRecurringActive, so
        /// a disabled button can still show its active image.
        /// </summary>
        public void EnableNoteAndRecurring(bool enableNote, bool enableRecurring)
        {
            _noteBtn.Enabled = enableNote;
            _recurringBtn.Enabled = enableRecurring;
        }
    }
}
