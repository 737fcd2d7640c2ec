namespace EvdeRen.Logic.Sms.Converter
{
    /// <summary>
    /// Turns a bank received from the server into the app's bank record.
    /// </summary>
    public interface IBankConverter
    {
        Data.Sms.Bank Convert(Proto.Bank bankProto);
    }
}
