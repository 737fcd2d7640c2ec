/*
 * Converts between protocol-buffer messages and the app's SMS data types. Pattern and bank protos
 * go to the two converters injected through the constructor, and nothing else is stored.
 * FromSmsMetaInfo builds a ServerSms message one field at a time from local metadata.
 */
using EvdeRen.Logic.Sms.Protocol;
using Proto;
using EvdeRen.Data.Sms;
using EvdeRen.Logic.Sms.Converter;

namespace Calvalin.EvdeRen.Logic.Sms.Protocol
{
	public class SmsProtocolConverter : ISmsProtocolConverter
	{
		private readonly IPatternConverter patternConverter;
		private readonly IBankConverter bankConverter;

		public SmsProtocolConverter(IPatternConverter patternConverter, IBankConverter bankConverter)
		{
			this.bankConverter = bankConverter;
			this.patternConverter = patternConverter;
		}

		public Pattern FromPatternProto (SmsPatternProto patternProto)
		{
			return patternConverter.Convert(patternProto);
		}

		/// <summary>
		/// global:: makes the name resolve from the root rather than from the enclosing
		/// Calvalin.EvdeRen namespace, and keeps it apart from Proto.Bank.
		/// </summary>
		public global::EvdeRen.Data.Sms.Bank FromBankProto (Proto.Bank bankProto)
		{
			return bankConverter.Convert(bankProto);
		}

		public ServerSms FromSmsMetaInfo(SmsMetaInfo smsMetaInfo)
		{
			var builder = ServerSms.CreateBuilder();
			builder.SetUid(smsMetaInfo.Uid);
			builder.SetBankUid(smsMetaInfo.BankUid);
			builder.SetMessage(smsMetaInfo.Message);
			builder.SetCategoryUid(smsMetaInfo.CategoryUid);
			// Status and Type are cast to int and Amount to double, the types the builder setters
			// take.
			builder.SetStatus((int)smsMetaInfo.Status);
			builder.SetAmount((double)smsMetaInfo.Amount);
			builder.SetCurrency(smsMetaInfo.Currency);
			builder.SetType((int)smsMetaInfo.Type);
			builder.SetChosenCategoryUid(smsMetaInfo.ChosenCategoryUid);
			// These four text fields have null replaced by an empty string before they are set.
			// The string fields above are passed without that guard.
			builder.SetMerchant(smsMetaInfo.Merchant ?? string.Empty);
            builder.SetChosenCategoryName(smsMetaInfo.ChosenCategoryName ?? string.Empty);
            builder.SetChosenCategoryType(smsMetaInfo.ChosenCategoryType ?? string.Empty);
            builder.SetCategoryName(smsMetaInfo.CategoryName ?? string.Empty);
			// TagNames is one semicolon-separated string, so "food;taxi" gives two tag names and
			// null gives none.
			builder.AddRangeTagNames(smsMetaInfo.TagNames != null ? smsMetaInfo.TagNames.Split(';') : new string[0]);

			// BuildPartial returns the message without checking that required fields are set.
			return builder.BuildPartial();
		}
	}
}
