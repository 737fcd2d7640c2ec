using Evderen.Services.CommonLogic.Sms.Parser;

namespace EvdeRen.Data.Sms
{
    public class Pattern : ISmsPattern
    {
        /// <summary>
        /// Matches a Bank's Uid. Type is read by name through the repository's enum converter.
        /// </summary>
        public string BankUid { get; set; }
        public string Regex { get; set; }
        public SmsType Type { get; set; }
    }
}
