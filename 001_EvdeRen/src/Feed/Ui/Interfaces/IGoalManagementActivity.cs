using System;

namespace Feed.Ui.Interfaces
{
    /// <summary>
    /// The screen showing the feed, as its cards reach it.
    /// </summary>
    public interface IGoalManagementActivity
    {
        /// <summary>
        /// Amount and budget are the goal's held amount and target, formatted with its currency.
        /// </summary>
        void ShowAccountPicker(string goalUid, string amount, string budget);

        void ShowEditTransactionActivity(string transactionUid);

        void NotifyItemRestored(DateTime date);
    }
}
