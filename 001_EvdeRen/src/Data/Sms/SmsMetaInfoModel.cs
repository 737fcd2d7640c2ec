using System;
using Evderen.Services.CommonLogic.Sms.Parser;

namespace EvdeRen.Data.Sms
{
    /// <summary>
    /// Holds the first twelve properties of SmsMetaInfo, without the chosen category's name and
    /// type, CategoryName or TagNames.
    /// </summary>
    public class SmsMetaInfoModel
    {
        public string Uid { get; set; }
        public string BankUid { get; set; }
        public string Message { get; set; }
        public string CategoryUid { get; set; }
        public string CardNumber { get; set; }
        public SmsParsingStatus Status { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public SmsType Type { get; set; }
        public string ChosenCategoryUid { get; set; }
        public DateTime Date { get; set; }
        public string Merchant { get; set; }
    }
}
