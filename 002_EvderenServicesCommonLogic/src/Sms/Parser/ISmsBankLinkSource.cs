using System.Collections.Generic;

namespace Evderen.Services.CommonLogic.Sms.Parser
{
    /// <summary>
    /// Links from a bank, or from one of its cards, to a category.
    /// </summary>
    public interface ISmsBankLinkSource
    {
        IEnumerable<ISmsBankLink> GetLinks();
    }
}
