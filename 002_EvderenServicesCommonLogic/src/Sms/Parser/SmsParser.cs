using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Evderen.Services.CommonLogic.Sms.Parser
{
    /// <summary>
    /// Finds the banks that send from the SMS's number, takes the first of their patterns that
    /// matches the text, and the account linked to the bank: to its card first, else to the
    /// whole bank.
    /// </summary>
    public class SmsParser : ISmsParser
    {
        private readonly ISmsBankSource bankSource;
        private readonly ISmsBankLinkSource linkSource;

        public SmsParser(ISmsBankSource bankSource, ISmsBankLinkSource linkSource)
        {
            this.bankSource = bankSource;
            this.linkSource = linkSource;
        }

        public SmsParseResult ParseSmsMessage(SmsMessageHolder message)
        {
            var result = new SmsParseResult { Message = message.Body };
            // Sender numbers are compared ordinally, ignoring case. Several banks may share one
            // number, so every one of them is kept.
            var bankUids = bankSource.GetBanks()
                .Where(b => b.PhoneNumbers.Any(n => string.Equals(n, message.PhoneNumber, StringComparison.OrdinalIgnoreCase)))
                .Select(b => b.Uid).ToList();
            // Patterns are tried in source order. The loop returns on the first match, so a later
            // pattern never overrides an earlier one.
            foreach (var pattern in bankSource.GetPatterns().Where(p => bankUids.Contains(p.BankUid)))
            {
                // A null body is matched as the empty string.
                var match = Regex.Match(message.Body ?? string.Empty, pattern.Regex);
                if (!match.Success)
                    continue;

                result.BankUid = pattern.BankUid;
                result.Type = pattern.Type;
                // Spaces are removed and a comma becomes the decimal point, so "1 234,50" parses
                // as 1234.50. An empty or unparsable amount group throws FormatException.
                result.Amount = decimal.Parse(match.Groups["amount"].Value.Replace(" ", string.Empty).Replace(',', '.'), CultureInfo.InvariantCulture);
                // A group the pattern lacks yields an empty string, not null.
                result.Currency = match.Groups["currency"].Value;
                result.CardNumber = match.Groups["card"].Value;
                result.Merchant = match.Groups["merchant"].Value;

                // A link for this exact card sorts ahead of a bank-wide link, because false orders
                // before true.
                var link = linkSource.GetLinks()
                    .Where(l => l.BankUid == result.BankUid && (string.IsNullOrEmpty(l.CardNumber) || l.CardNumber == result.CardNumber))
                    .OrderBy(l => string.IsNullOrEmpty(l.CardNumber))
                    .FirstOrDefault();
                result.CategoryUid = link?.CategoryUid;
                result.Status = link != null ? SmsParsingStatus.MappingFound : SmsParsingStatus.MappingNotFound;
                return result;
            }
            // No pattern matched, so Status keeps its default value.
            return result;
        }
    }
}
