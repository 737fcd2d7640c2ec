namespace Evderen.Services.CommonLogic.Sms.Parser
{
    /// <summary>
    /// One kind of SMS of a bank: a regular expression with the named groups amount, currency
    /// and, where the text has them, card and merchant.
    /// </summary>
    public interface ISmsPattern
    {
        string BankUid { get; }
        string Regex { get; }
        SmsType Type { get; }
    }
}
