using EvdeRen.Data.Sms;
using Evderen.Services.CommonLogic.Sms.Parser;
using Proto;

namespace EvdeRen.Logic.Sms.Converter
{
    public class PatternConverter : IPatternConverter
    {
        public Pattern Convert(SmsPatternProto patternProto)
        {
            // Type is cast by number, so SmsType values must match the server's numbering.
            return new Pattern
            {
                BankUid = patternProto.BankUid,
                Regex = patternProto.Regex,
                Type = (SmsType)patternProto.Type
            };
        }
    }
}
