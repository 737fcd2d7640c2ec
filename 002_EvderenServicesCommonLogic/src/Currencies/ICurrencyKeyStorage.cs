/*
 * Contract for reading currency signs and formats keyed by currency id, and the set of known ids.
 */
using System.Collections.Generic;

namespace Evderen.Services.CommonLogic.Currencies
{
    public interface ICurrencyKeyStorage
    {
        Dictionary<string, string> SelectAllSigns();
        Dictionary<string, string> SelectAllFormats();
        HashSet<string> SelectAllIds();
    }
}
