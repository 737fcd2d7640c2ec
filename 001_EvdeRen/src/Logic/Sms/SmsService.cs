using System.Linq;
using Evderen.Services.CommonLogic.Sms.Parser;

namespace EvdeRen.Logic.Sms
{
    /// <summary>
    /// The feature is there for a language when a bank of that language has SMS patterns.
    /// </summary>
    public class SmsService : ISmsService
    {
        private readonly ISmsBankSource bankSource;

        public SmsService(ISmsBankSource bankSource)
        {
            this.bankSource = bankSource;
        }

        public bool IsSmsFeatureAvailable(string language)
        {
            var patterns = bankSource.GetPatterns().ToList();
            return bankSource.GetBanks().Any(b => b.Language == language && patterns.Any(p => p.BankUid == b.Uid));
        }
    }
}
