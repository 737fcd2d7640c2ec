using Evderen.Services.CommonLogic.Sms.Parser;

namespace EvdeRen.Data.Sms
{
    public class Bank : ISmsBank
    {
        public string Uid { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// One bank can send from several numbers.
        /// </summary>
        public string[] PhoneNumbers { get; set; }
        public string Language { get; set; }
    }
}
