using EvdeRen.Data.Sms;
using Proto;

namespace EvdeRen.Logic.Sms.Protocol
{
    /// <summary>
    /// Maps server SMS messages into the app's SMS data types.
    /// </summary>
    public interface ISmsProtocolConverter
    {
        Pattern FromPatternProto(SmsPatternProto patternProto);

        Data.Sms.Bank FromBankProto(Proto.Bank bankProto);

        ServerSms FromSmsMetaInfo(SmsMetaInfo smsMetaInfo);
    }
}
