/*
 * Maps an SMS meta-info model to a new SmsMetaInfo by copying twelve fields one for one, with no
 * validation or transformation.
 */
namespace Logic.Sms.Converter
{
    using EvdeRen.Data;
    using EvdeRen.Data.Sms;

    using Services.CommonLogic.Common;

    public class SmsMetaInfoConverter : ISmsMetaInfoConverter
    {
        public SmsMetaInfo Convert(SmsMetaInfoModel smsModel)
        {
            // smsModel is dereferenced directly, so a null model throws NullReferenceException.
            return new SmsMetaInfo
                   {
                       Uid = smsModel.Uid,
                       BankUid = smsModel.BankUid,
                       Message = smsModel.Message,
                       CategoryUid = smsModel.CategoryUid,
                       CardNumber = smsModel.CardNumber,
                       Status = smsModel.Status,
                       Amount = smsModel.Amount,
                       Currency = smsModel.Currency,
                       Type = smsModel.Type,
                       ChosenCategoryUid = smsModel.ChosenCategoryUid,
                       Date = smsModel.Date,
                       Merchant = smsModel.Merchant
                   };
        }
    }
}
