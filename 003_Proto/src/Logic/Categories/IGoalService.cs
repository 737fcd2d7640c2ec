namespace Logic.Categories
{
    public interface IGoalService
    {
        /// <summary>
        /// The account a goal's money goes back to when that is clear: the one live account that
        /// every transfer into the goal came from; else null.
        /// </summary>
        string TryGetDestinationForClosing(string goalUid);

        /// <summary>
        /// Moves what the goal holds to the destination and marks the goal closed.
        /// </summary>
        void CloseGoal(string goalUid, string destinationCategoryUid);
    }
}
