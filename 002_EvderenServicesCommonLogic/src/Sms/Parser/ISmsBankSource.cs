using System.Collections.Generic;

namespace Evderen.Services.CommonLogic.Sms.Parser
{
    public interface ISmsBankSource
    {
        IEnumerable<ISmsBank> GetBanks();
        /// <summary>
        /// SmsParser tries patterns in the order returned here, and the first match wins.
        /// </summary>
        IEnumerable<ISmsPattern> GetPatterns();
    }
}
