using System;

namespace Logic.Feed.Cards
{
    /// <summary>
    /// A row of the feed; its date places it among the days, newest first.
    /// </summary>
    public interface ICard
    {
        DateTime Date { get; }
    }
}
