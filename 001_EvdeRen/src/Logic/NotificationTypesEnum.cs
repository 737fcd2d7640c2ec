namespace EvdeRen.Logic
{
    /// <summary>
    /// Sent as an int extra with scheduled notifications; 0 is no particular type.
    /// </summary>
    public enum NotificationTypesEnum
    {
        BudgetOverspent = 1,
        BudgetCloseToOverspend = 2,
        DebtPaymentReminder = 3,
        SaleProPlusIiiHalfPrice = 4
    }
}
