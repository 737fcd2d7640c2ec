namespace Activities.SettingsScreen
{
    using System.Collections.Generic;
    using System.Linq;

    using Android.Content;
    using Android.Views;
    using Android.Widget;

    using EvdeRen.Data;

    /// <summary>
    /// The export screen's accounts, one check box a row; a row's tag is its account.
    /// </summary>
    public class ExportListAdapter : BaseAdapter<AccountForFilter>
    {
        private readonly IList<AccountForFilter> accounts;

        private readonly Context context;

        public ExportListAdapter(IList<AccountForFilter> accounts, Context context)
        {
            this.accounts = accounts;
            this.context = context;
        }

        public override AccountForFilter this[int position] => this.accounts[position];

        public override int Count => this.accounts.Count;

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Rows are recycled, so a reused check box still carries the previous row's tag, label
            // and state. All three are set on every call.
            var row = convertView as CheckBox ?? new CheckBox(this.context);
            row.Tag = this.accounts[position];
            row.Text = this.accounts[position].Account.Name;
            row.Checked = this.accounts[position].Enabled;
            return row;
        }

        /// <summary>
        /// Only the models change here. NotifyDataSetChanged makes the visible check boxes redraw
        /// from them.
        /// </summary>
        public void ChangeItemsChecked(bool isChecked)
        {
            foreach (var account in this.accounts)
            {
                account.Enabled = isChecked;
            }
            this.NotifyDataSetChanged();
        }

        public void ToggleItem(View row)
        {
            // The tag is the AccountForFilter that GetView put there. Model and check box are
            // flipped together so they stay in step.
            var account = (AccountForFilter)row.Tag;
            account.Enabled = !account.Enabled;
            ((CheckBox)row).Checked = account.Enabled;
        }

        public IList<Category> GetSelectedCategories()
        {
            // Keeps the adapter's list order, and is empty when nothing is checked.
            return this.accounts.Where(a => a.Enabled).Select(a => a.Account).ToList();
        }
    }

    /// <summary>
    /// Derives from Java.Lang.Object so that an instance can sit in a view's Tag.
    /// </summary>
    public class AccountForFilter : Java.Lang.Object
    {
        public Category Account { get; set; }

        public bool Enabled { get; set; }
    }
}
