// Stands in for the calendar date picker library (Torrovan.Com.Calendardatepicker): a dialog fragment with a date picker (months 0-based) that reports the date set to its listener.
using Android.App;
using Android.OS;

namespace Torrovan.Com.Calendardatepicker
{
    public interface IOnDateSetListener
    {
        void OnDateSet(CalendarDatePickerDialog dialog, int year, int monthOfYear, int dayOfMonth);
    }

    public class CalendarDatePickerDialog : DialogFragment
    {
        IOnDateSetListener listener;
        int year;
        int monthOfYear;
        int dayOfMonth;

        public static CalendarDatePickerDialog NewInstance(IOnDateSetListener listener, int year, int monthOfYear, int dayOfMonth)
        {
            return new CalendarDatePickerDialog { listener = listener, year = year, monthOfYear = monthOfYear, dayOfMonth = dayOfMonth };
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            return new DatePickerDialog(Activity, (sender, e) => listener.OnDateSet(this, e.Year, e.MonthOfYear, e.DayOfMonth), year, monthOfYear, dayOfMonth);
        }
    }
}
