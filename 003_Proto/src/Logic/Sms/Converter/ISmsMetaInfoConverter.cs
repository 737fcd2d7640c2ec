namespace Logic.Sms.Converter
{
    using EvdeRen.Data.Sms;

    /// <summary>
    /// Maps a stored SMS model onto the meta-info type.
    /// </summary>
    public interface ISmsMetaInfoConverter
    {
        SmsMetaInfo Convert(SmsMetaInfoModel smsModel);
    }
}
