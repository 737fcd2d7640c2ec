using System;
using EvdeRen.Data;

namespace Logic.Feed.Cards
{
    /// <summary>
    /// A goal that reached its target and can be closed; it stands above every day.
    /// </summary>
    public class GoalCard : ICard
    {
        public GoalCard(Category goal)
        {
            Goal = goal;
        }

        public Category Goal { get; }

        public DateTime Date
        {
            get { return DateTime.MaxValue; }
        }
    }
}
