namespace Evderen.Services.CommonLogic.Sms.Parser
{
    /// <summary>
    /// A bank whose SMS come from any of its phone numbers or sender names, in its language.
    /// </summary>
    public interface ISmsBank
    {
        string Uid { get; }
        string[] PhoneNumbers { get; }
        string Language { get; }
    }
}
