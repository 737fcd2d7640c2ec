using EvdeRen.Data.Sms;
using Proto;

namespace EvdeRen.Logic.Sms.Converter
{
    /// <summary>
    /// Turns a pattern received from the server into the app's pattern record.
    /// </summary>
    public interface IPatternConverter
    {
        Pattern Convert(SmsPatternProto patternProto);
    }
}
