namespace Evderen.Services.CommonLogic.Sms.Parser
{
    public interface ISmsParser
    {
        /// <summary>
        /// Always returns a result; when nothing matches, only Message is set.
        /// </summary>
        SmsParseResult ParseSmsMessage(SmsMessageHolder message);
    }
}
