namespace EvdeRen.Logic.Sms
{
    public interface ISmsService
    {
        /// <summary>
        /// Whether banks of that language's country send SMS the app can read.
        /// </summary>
        bool IsSmsFeatureAvailable(string language);
    }
}
