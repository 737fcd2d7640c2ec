using Evderen.Services.CommonLogic.Sms.Parser;

namespace EvdeRen.Data.Sms
{
    /// <summary>
    /// Set by the user: the SMS of a bank (of one card, or of all when CardNumber is empty)
    /// go to the account CategoryUid.
    /// </summary>
    public class SmsBankLink : ISmsBankLink
    {
        public string BankUid { get; set; }
        public string CardNumber { get; set; }
        public string CategoryUid { get; set; }
    }
}
