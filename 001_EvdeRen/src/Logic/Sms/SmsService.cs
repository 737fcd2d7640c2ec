namespace EvdeRen.Logic.Sms
{
    public class SmsService : ISmsService
    {
        public bool IsSmsFeatureAvailable(string language)
        {
            return language == "ru";
        }
    }
}
