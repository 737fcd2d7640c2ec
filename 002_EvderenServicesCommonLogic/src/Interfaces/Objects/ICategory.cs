/*
 * Category record read by the budgeting code: type, limit and spent amounts, currency, flags and
 * parent link. BudgetAmountService filters categories on Deleted, ExceptFromBalance, GoalClosed
 * and ParentUid.
 */
using System;
using Evderen.Services.CommonLogic.Enums;

namespace Evderen.Services.CommonLogic.Interfaces.Objects
{
    public interface ICategory
    {
        string Uid { get; set; }
        CategoryType CategoryType { get; set; }
        decimal PeriodizedLimitAmount { get; set; }
        decimal LimitAmount { get; set; }
        decimal Amount { get; set; }
        decimal CurrentAmount { get; set; }
        DateTime CreatedDate { get; set; }
        bool GoalClosed { get; set; }
        bool ExceptFromBalance { get; set; }
        bool Deleted { get; set; }
        string CurrencyId { get; set; }
        string ParentUid { get; set; }
    }
}
