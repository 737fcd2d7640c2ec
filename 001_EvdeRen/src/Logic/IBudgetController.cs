using System;
using Evderen.Services.CommonLogic.Budgeting;

namespace EvdeRen.Logic
{
    /// <summary>
    /// Computes the budget summary and tells the screens each time it changes.
    /// </summary>
    public interface IBudgetController
    {
        event Action<BudgetData> BudgetUpdated;

        void UpdateBudget();
    }
}
