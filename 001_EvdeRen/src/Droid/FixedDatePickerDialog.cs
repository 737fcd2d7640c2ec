/*
 * A date picker dialog that keeps its own copy of the chosen day, month and year and pulls a day
 * past the month's end back to the month's last day. On dismissal it reports the date through
 * DateChosen if the button with which equal to -1 was pressed, or through DateCancel otherwise.
 * Inside, months are zero-based as the Android picker uses them, and one is added back when the
 * reported DateTime is built. LimitedDatePickerDialog adds an optional upper bound, applied before
 * that day clamping.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using System;

namespace EvdeRen.Droid
{
    public class FixedDatePickerDialog : DatePickerDialog
    {
        private const int SetButtonWhich = -1;

        public delegate void MyDatePickerDialogEvent(DateTime date);

        /// <summary>
        /// Empty default handlers keep both events non-null even with no subscribers.
        /// </summary>
        public event MyDatePickerDialogEvent DateChosen = delegate (DateTime b) { };

        public event MyDatePickerDialogEvent DateCancel = delegate (DateTime b) { };

        private bool _callDateChosen = false;

        private int _d;
        private int _m;
        private int _y;

        /// <summary>
        /// Takes a DateTime with months 1 to 12 and turns its month into the picker's zero-based
        /// month.
        /// </summary>
        public FixedDatePickerDialog(Context context, DateTime date)
            : base(context, delegate (object sender, DatePickerDialog.DateSetEventArgs e)
            {
            }, date.Year, date.Month - 1, date.Day)  // NOTE -1 for month here
        {
            _d = date.Day;
            _m = date.Month - 1;
            _y = date.Year;
        }

        /// <summary>
        /// Expects the month already zero-based, for example 0 for January, and passes it through
        /// unchanged.
        /// </summary>
        public FixedDatePickerDialog(Context context, int y, int m, int d)
            : base(context, delegate (object sender, DatePickerDialog.DateSetEventArgs e)
            {
            }, y, m, d)  // NOTE no -1
        {
            _d = d;
            _m = m;
            _y = y;
        }

        public override void OnDateChanged(DatePicker view, int year, int month, int day)
        {
            // Example: year 2023, month 1 (February), day 31 gives day_max 28, so the stored day
            // becomes 28.
            int day_max = DateTime.DaysInMonth(year, month + 1);
            if (day > day_max)
            {
                day = day_max;
            }
            _d = day;
            _m = month;
            _y = year;

            System.Console.WriteLine("OnDateChanged {0} {1} {2}", _y, _m, _d);

            // Init puts the picker on the clamped date and registers this dialog again as its
            // change listener.
            view.Init(year, month, day, this);
        }

        public override void OnClick(IDialogInterface dialog, int which)
        {
            // Only this button marks the date as chosen. Any other button, or closing without one,
            // ends in DateCancel when Dismiss runs.
            if (which == SetButtonWhich)
            {
                _callDateChosen = true;
            }

            base.OnClick(dialog, which);
        }

        public override void Dismiss()
        {
            if (_callDateChosen)
            {
                FireDateChosen();
            }
            else
            {
                FireDateCancel();
            }

            base.Dismiss();
        }

        private void FireDateChosen()
        {
            MyDatePickerDialogEvent handler = DateChosen;

            if (handler != null)
                handler(new DateTime(_y, _m + 1, _d));
        }

        private void FireDateCancel()
        {
            MyDatePickerDialogEvent handler = DateCancel;

            if (handler != null)
                handler(new DateTime(_y, _m + 1, _d));
        }
    }

    public class LimitedDatePickerDialog : FixedDatePickerDialog
    {
        /// <summary>
        /// -1 in any of these three fields means no limit is set, and picks go straight to the base
        /// clamping.
        /// </summary>
        private int _maxYear = -1;
        private int _maxMonth = -1;
        private int _maxDay = -1;

        public LimitedDatePickerDialog(Context context, int y, int m, int d)
            : base(context, y, m, d)
        {

        }

        public LimitedDatePickerDialog(Context context, DateTime date)
            : base(context, date)
        {

        }

        /// <summary>
        /// maxMonth is compared with the picker's month as it is, so it must be zero-based.
        /// </summary>
        public void SetMaxDate(int maxYear, int maxMonth, int maxDay)
        {
            _maxYear = maxYear;
            _maxMonth = maxMonth;
            _maxDay = maxDay;
        }

        public override void OnDateChanged(DatePicker view, int year, int month, int day)
        {
            if (_maxYear == -1 || _maxMonth == -1 || _maxDay == -1)
            {
                base.OnDateChanged(view, year, month, day);
                return;
            }

            // Example with the limit 2024, 5, 15: a pick of 2025, 7, 20 becomes 2024, 5, 15, while
            // a pick of 2024, 3, 20 is kept because its month is below the bound.
            if (year >= _maxYear)
            {
                year = _maxYear;
                if (month >= _maxMonth)
                {
                    month = _maxMonth;
                    if (day > _maxDay)
                    {
                        day = _maxDay;
                    }
                }
            }

            base.OnDateChanged(view, year, month, day);
        }
    }
}
