using System;
using Evderen.Services.CommonLogic.Sms.Parser;

namespace EvdeRen.Data.Sms
{
    /// <summary>
    /// What is known of a bank SMS: what the parser read from it and the category the user chose.
    /// </summary>
    public class SmsMetaInfo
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
        public string ChosenCategoryName { get; set; }
        public string ChosenCategoryType { get; set; }
        public string CategoryName { get; set; }
        /// <summary>
        /// Tag names joined with ';'.
        /// </summary>
        public string TagNames { get; set; }

        /// <summary>
        /// Copies only what the parser produced. Uid, Date, the chosen category fields,
        /// CategoryName and TagNames keep their defaults; Date, for example, is DateTime.MinValue.
        /// Assigning a parse result converts without a cast.
        /// </summary>
        public static implicit operator SmsMetaInfo(SmsParseResult result)
        {
            return new SmsMetaInfo
            {
                Message = result.Message,
                BankUid = result.BankUid,
                CardNumber = result.CardNumber,
                CategoryUid = result.CategoryUid,
                Status = result.Status,
                Amount = result.Amount,
                Currency = result.Currency,
                Type = result.Type,
                Merchant = result.Merchant
            };
        }
    }
}
