namespace EvdeRen.Premium
{
    /// <summary>
    /// The place a premium screen was opened from.
    /// </summary>
    public enum PremiumFromScreenEnum
    {
        BudgetItem,
        DisclaimerScreen,
        FromAddTransactionOrCategory,
        FromExpiredLicence,
        FromExtendedStatistic,
        FromFamilyBudget,
        FromSyncTap,
        FromTags,
        SnippetDataNeedPresale,
        WalletOverlayPitchScreen,
        YearOnceSucessToUnlimited
    }
}
