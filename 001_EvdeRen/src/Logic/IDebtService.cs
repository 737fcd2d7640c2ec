using System;
using EvdeRen.Data;

namespace EvdeRen.Logic
{
    /// <summary>
    /// A debt is a transaction into or out of a debt account; its payments are listed in
    /// DebtPaymentTransactionIds and counted in the debt's currency.
    /// </summary>
    public interface IDebtService
    {
        bool IsDebtClosed(string debtTransactionUid);

        /// <summary>
        /// The total paid back so far.
        /// </summary>
        decimal GetPaymentAmount(string debtTransactionUid);

        /// <summary>
        /// Stores a payment from source to destination; an empty amount is the other one
        /// converted. Returns the payment, or null after telling showAlert why there is none.
        /// </summary>
        Transaction PayOffDebt(Category source, Category destination, string sourceAmount, string destinationAmount,
            Transaction debtTransaction, Action<string> showAlert);
    }
}
