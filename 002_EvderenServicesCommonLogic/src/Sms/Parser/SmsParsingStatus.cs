namespace Evderen.Services.CommonLogic.Sms.Parser
{
    public enum SmsParsingStatus
    {
        /// <summary>
        /// No bank sends from that number, or none of its patterns matches the text.
        /// </summary>
        NotRecognized = 0,
        /// <summary>
        /// A bank's pattern matches, but the bank (or card) is linked to no account.
        /// </summary>
        MappingNotFound = 1,
        MappingFound = 2
    }
}
