namespace EvdeRen.Logic.Sms.Converter
{
    /// <summary>
    /// The server's bank has one sender number and no language.
    /// </summary>
    public class BankConverter : IBankConverter
    {
        public Data.Sms.Bank Convert(Proto.Bank bankProto)
        {
            return new Data.Sms.Bank
            {
                Uid = bankProto.Id,
                Name = bankProto.Name,
                PhoneNumbers = new[] { bankProto.PhoneNumber }
            };
        }
    }
}
