namespace Evderen.Services.CommonLogic.Sms.Parser
{
    /// <summary>
    /// Set from the Type of the matching pattern.
    /// </summary>
    public enum SmsType
    {
        Purchase = 0,
        Income = 1,
        AtmWithdraw = 2
    }
}
