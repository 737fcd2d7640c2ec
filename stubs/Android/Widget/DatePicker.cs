// Stand-in for Mono.Android: a date picker (months 0-based); UpdateDate tells the listener, Init does not.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class DatePicker : FrameLayout
    {
        IOnDateChangedListener listener;

        public DatePicker(Context context) : base(context)
        {
        }

        public int Year { get; private set; }

        public int Month { get; private set; }

        public int DayOfMonth { get; private set; }

        public void Init(int year, int monthOfYear, int dayOfMonth, IOnDateChangedListener onDateChangedListener)
        {
            Year = year;
            Month = monthOfYear;
            DayOfMonth = dayOfMonth;
            listener = onDateChangedListener;
        }

        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            Year = year;
            Month = month;
            DayOfMonth = dayOfMonth;
            // This fires even when the date is unchanged, whereas Android skips the listener then.
            listener?.OnDateChanged(this, year, month, dayOfMonth);
        }

        public interface IOnDateChangedListener
        {
            void OnDateChanged(DatePicker view, int year, int monthOfYear, int dayOfMonth);
        }
    }
}
