namespace Evderen.Services.CommonLogic.Enums
{
    /// <summary>
    /// Stored numerically, so existing values must keep their numbers.
    /// </summary>
    public enum CategoryType
    {
        Unknown = 0,
        Income = 1,
        Account = 2,
        Expense = 3,
        ClassicGoal = 4,
        DebtAccount = 5,
        Goal = 6,
        BankAccount = 7,
        /// <summary>
        /// Absorbs corrections of account balances: listed with the accounts, yet counted as an
        /// expense where it receives money.
        /// </summary>
        BalanceCorrection = 8
    }
}
