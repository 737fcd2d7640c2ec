/*
 * Logging contract; BudgetAmountService reports failed transactions through Error.
 */
using System;

namespace Evderen.Services.CommonLogic.Interfaces
{
    public interface ILogger
    {
        void Error(string message, Exception exception);
    }
}
