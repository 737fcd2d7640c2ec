// Stand-in for Mono.Android: an alert holding a date picker (months 0-based); OK reports the date, Cancel cancels.
using System;
using Android.Content;
using Android.Widget;

namespace Android.App
{
    public class DatePickerDialog : AlertDialog, IDialogInterfaceOnClickListener, DatePicker.IOnDateChangedListener
    {
        readonly EventHandler<DateSetEventArgs> callBack;

        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            this.callBack = callBack;
            DatePicker = new DatePicker(context);
            DatePicker.Init(year, monthOfYear, dayOfMonth, this);
            SetView(DatePicker);
            SetButton((int)DialogButtonType.Positive, "OK", (sender, e) => OnClick(this, e.Which));
            SetButton((int)DialogButtonType.Negative, "Cancel", (sender, e) => OnClick(this, e.Which));
        }

        public DatePicker DatePicker { get; }

        public virtual void OnClick(IDialogInterface dialog, int which)
        {
            if (which == (int)DialogButtonType.Positive)
            {
                callBack?.Invoke(this, new DateSetEventArgs(DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth));
            }
            else
            {
                Cancel();
            }
        }

        public virtual void OnDateChanged(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            view.Init(year, monthOfYear, dayOfMonth, this);
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(int year, int monthOfYear, int dayOfMonth)
            {
                Year = year;
                MonthOfYear = monthOfYear;
                DayOfMonth = dayOfMonth;
            }

            public int Year { get; }

            public int MonthOfYear { get; }

            public int DayOfMonth { get; }
        }
    }
}
