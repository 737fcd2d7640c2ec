using System;

namespace Logic.Feed.Cards
{
    /// <summary>
    /// The header of a day, above its transactions.
    /// </summary>
    public class DayCard : ICard
    {
        public DayCard(DateTime date)
        {
            Date = date;
        }

        public DateTime Date { get; }
    }
}
