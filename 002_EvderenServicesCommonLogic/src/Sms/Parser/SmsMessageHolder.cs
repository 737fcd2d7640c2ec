namespace Evderen.Services.CommonLogic.Sms.Parser
{
    /// <summary>
    /// A received SMS: its sender and its whole text (all parts joined).
    /// </summary>
    public class SmsMessageHolder
    {
        public string PhoneNumber { get; set; }
        public string Body { get; set; }
    }
}
