namespace Evderen.Services.CommonLogic.Sms.Parser
{
    /// <summary>
    /// The user's choice of the account (category) a bank's SMS go to; an empty card number
    /// stands for every card of the bank.
    /// </summary>
    public interface ISmsBankLink
    {
        string BankUid { get; }
        string CardNumber { get; }
        string CategoryUid { get; }
    }
}
