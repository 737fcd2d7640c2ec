using System;
using Evderen.Services.CommonLogic.Enums;
using Evderen.Services.CommonLogic.Interfaces.Objects;
using SQLite;

namespace EvdeRen.Data
{
    /// <summary>
    /// An account, income source, expense, goal or debt. Money-holding categories keep their
    /// balance in PeriodizedLimitAmount, bank accounts in CurrentAmount.
    /// </summary>
    public class Category : ICategory
    {
        /// <summary>
        /// The primary key. Find and Update locate rows by it, and Equals compares only this.
        /// </summary>
        [PrimaryKey]
        public string Uid { get; set; }
        public string ParentUid { get; set; }
        public string Name { get; set; }
        public CategoryType CategoryType { get; set; }
        public string Icon { get; set; }
        public int Order { get; set; }
        public string CurrencyId { get; set; }
        public decimal LimitAmount { get; set; }
        public decimal PeriodizedLimitAmount { get; set; }
        public decimal Amount { get; set; }
        public decimal CurrentAmount { get; set; }
        public decimal CalculatedAmount { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool GoalClosed { get; set; }
        public DateTime GoalClosedDate { get; set; }
        public long CreatedTimestamp { get; set; }
        public long Timestamp { get; set; }
        public bool Deleted { get; set; }
        public bool DeletedWithTransactions { get; set; }
        public bool ExceptFromBalance { get; set; }
        public bool Free { get; set; }

        [Ignore]
        public bool IsExpenseType
        {
            get { return CategoryType == CategoryType.Expense; }
        }

        /// <summary>
        /// The categories whose held amounts make up the balance, as in the budget's balance.
        /// </summary>
        [Ignore]
        public bool IsAccountType
        {
            get
            {
                // A classic goal counts only while it is open. Once GoalClosed is set it leaves
                // the balance, but HoldsMoney still includes it.
                return CategoryType == CategoryType.Account || CategoryType == CategoryType.BankAccount
                    || CategoryType == CategoryType.DebtAccount || (CategoryType == CategoryType.ClassicGoal && !GoalClosed);
            }
        }

        /// <summary>
        /// One category, however often it is read: equal by Uid.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as Category;
            // All other fields are ignored, so two reads of one row with different amounts are
            // equal. Two categories with a null Uid are also equal.
            return other != null && other.Uid == Uid;
        }

        public override int GetHashCode()
        {
            // A null Uid hashes to 0, which matches Equals treating two null Uids as equal.
            return Uid == null ? 0 : Uid.GetHashCode();
        }

        [Ignore]
        internal bool HoldsMoney
        {
            get { return IsAccountType || CategoryType == CategoryType.ClassicGoal || CategoryType == CategoryType.Goal; }
        }

        [Ignore]
        internal decimal Held
        {
            // For example, a BankAccount with CurrentAmount 500 and PeriodizedLimitAmount 0 holds
            // 500. Every other type holds its PeriodizedLimitAmount.
            get { return CategoryType == CategoryType.BankAccount ? CurrentAmount : PeriodizedLimitAmount; }
            // Writes one field only, and the other amount keeps its value.
            set
            {
                if (CategoryType == CategoryType.BankAccount)
                    CurrentAmount = value;
                else
                    PeriodizedLimitAmount = value;
            }
        }
    }
}
