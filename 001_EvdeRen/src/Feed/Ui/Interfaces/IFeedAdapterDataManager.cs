using System;
using System.Collections.Generic;
using EvdeRen.Data;
using Logic.Feed.Cards;

namespace Feed.Ui.Interfaces
{
    /// <summary>
    /// The feed's cards, a page of days at a time, newest first: each day a header followed by its
    /// transactions, after the goals ready to close.
    /// </summary>
    public interface IFeedAdapterDataManager
    {
        IGoalManagementActivity Activity { get; }

        /// <summary>
        /// categoryUids null means all transactions.
        /// </summary>
        void Setup(IGoalManagementActivity activity, IEnumerable<string> categoryUids);

        /// <summary>
        /// True when the feed has no transaction at all.
        /// </summary>
        bool NeedShowGuide();

        /// <summary>
        /// The goal cards and the first page; paging starts over.
        /// </summary>
        IList<ICard> LoadFirstPage();

        /// <summary>
        /// Empty once every day is loaded.
        /// </summary>
        IList<ICard> LoadNextPage();

        /// <summary>
        /// Whether the day falls within the pages loaded so far.
        /// </summary>
        bool IsLoaded(DateTime day);

        IList<ICard> GetDayCards(DateTime day);
        IList<ICard> GetGoalCards();

        /// <summary>
        /// Null for a deleted or unknown transaction.
        /// </summary>
        Transaction GetTransaction(string uid);

        /// <summary>
        /// The deletion can be taken back with RestoreTransaction until the feed is left.
        /// </summary>
        void DeleteTransaction(string uid);

        /// <summary>
        /// Tells the activity the day of the restored transaction.
        /// </summary>
        void RestoreTransaction(string uid);

        /// <summary>
        /// The balance at the end of the day, in the default currency.
        /// </summary>
        decimal GetBalance(DateTime day);
    }
}
