using Data.CashFlow;

namespace Evderen.Logic.CashFlow
{
    public interface ICashFlowDataFactory
    {
        CashFlowData Create(long date, decimal value);
    }

    public class CashFlowDataFactory : ICashFlowDataFactory
    {
        /// <summary>
        /// The date stays a long, passed through with no conversion.
        /// </summary>
        public CashFlowData Create(long date, decimal value)
        {
            return new CashFlowData { Date = date, Value = value };
        }
    }
}
