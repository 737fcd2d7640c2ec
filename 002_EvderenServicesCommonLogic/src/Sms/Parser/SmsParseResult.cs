namespace Evderen.Services.CommonLogic.Sms.Parser
{
    /// <summary>
    /// Status, Type and Amount keep their defaults when no pattern matched, and Message always
    /// holds the SMS body.
    /// </summary>
    public class SmsParseResult
    {
        public SmsParsingStatus Status { get; set; }
        public SmsType Type { get; set; }
        public string Message { get; set; }
        public string BankUid { get; set; }
        public string CardNumber { get; set; }
        public string CategoryUid { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public string Merchant { get; set; }
    }
}
