/*
 * Shows a list of recurrence choices and stores the tapped one in RecurringType, which is NotSet
 * after inflation. Two parallel arrays drive it: _typeNames supplies the list rows, and _types
 * maps a tapped row position back to its enum value.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using EvdeRen.Data;

namespace EvdeRen.Droid
{
    public class ChooseRecurringView : LinearLayout
    {
        private ListView _listView;

        public RecurringType RecurringType { get; set; } 
        /// <summary>
        /// Must match _typeNames in length and order, because the tapped row position indexes this
        /// array: row 0 ("Never") gives NotSet and row 5 gives Monthly.
        /// </summary>
        private RecurringType[] _types = new[]
        {
            RecurringType.NotSet,
            RecurringType.Daily,
            RecurringType.Weekly,
            RecurringType.BiWeekly,
            RecurringType.OnceInFourWeeks,
            RecurringType.Monthly,
            RecurringType.Quarterly,
            RecurringType.Annually
        };
        /// <summary>
        /// The texts are read once, when the view is constructed, so a later change of Text.Current
        /// is not reflected until a new view is made.
        /// </summary>
        private string[] _typeNames = new[]
        {
            Text.Current.Never,
            Text.Current.Daily,
            Text.Current.Weekly,
            Text.Current.BiWeekly,
            Text.Current.OnceInFourWeeks,
            Text.Current.Monthly,
            Text.Current.Quarterly,
            Text.Current.Annualy
        };

        public ChooseRecurringView(Context context)
            : base(context)
        {
            Initialize();
        }

        public ChooseRecurringView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public ChooseRecurringView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
            var inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            inflater.Inflate(Resource.Layout.choose_recurring_view, this);
            RecurringType = RecurringType.NotSet;
            _listView = FindViewById<ListView>(Resource.Id.choose_recurring_container);
            _listView.Adapter = new ArrayAdapter<string>(Context, Android.Resource.Layout.SimpleListItem1, _typeNames);
            // A tap only updates the property and raises nothing, so callers must read
            // RecurringType themselves.
            _listView.ItemClick += (sender, e) => { RecurringType = _types[e.Position]; };     
        }
    }
}
