using System.Collections.Generic;
using EvdeRen.Data;
using Evderen.Services.CommonLogic.Enums;

namespace EvdeRen.Logic.Categories
{
    public interface ICategoryUiController
    {
        /// <summary>
        /// Deleted categories too, so callers can see that one went.
        /// </summary>
        Category Get(string uid);

        /// <summary>
        /// The live categories a selection panel offers for the type, in their order; the
        /// Account panel offers bank accounts too.
        /// </summary>
        IList<Category> GetForUIPanel(CategoryType categoryType);

        /// <summary>
        /// The amount is the opening balance of a category that holds money, else its budget for
        /// the current period; a text that is no number counts as 0.
        /// </summary>
        Category Create(CategoryType categoryType, string name, string icon, string currencyId, string amount, bool exceptFromBalance, bool free);
    }
}
