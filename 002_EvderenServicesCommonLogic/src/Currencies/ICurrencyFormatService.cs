/*
 * Contract for showing money amounts. It reads a currency's sign and format, and formats an amount
 * with or without its currency, either by locale name or by a format provider. SetSignPatches
 * takes replacement signs keyed by currency id.
 */
using System;
using System.Collections.Generic;

namespace Evderen.Services.CommonLogic.Currencies
{
    public interface ICurrencyFormatService
    {
        string GetSign(string currencyId);
        string Format(decimal amount, string locale, string currencyId);
        Dictionary<string, string> SelectAllSigns();
        string FormatMoneyWithSign(decimal amount, IFormatProvider formatProvider, string currencyId);
        string FormatMoneyWithoutCurrency(decimal amount, IFormatProvider formatProvider);
        string GetFormat(string currencyId);
        string Format(decimal amount, IFormatProvider formatProvider, string currencyId);
        void SetSignPatches(Dictionary<string, string> patches);
    }
}
