using System;
using EvdeRen.Data;
using EvdeRen.Data.Repositories;
using EvdeRen.Logic;
using EvdeRen.Logic.Categories;
using EvdeRen.Logic.Transactions.Repeating;
using Evderen.Services.CommonLogic.Common;
using Evderen.Services.CommonLogic.Enums;
using Logic.Export;
using Logic.Tags;
using Services.CommonLogic.Common;
using Xunit;

namespace EvdeRen.Tests
{
    public class ExportTests
    {
        [Fact]
        public void ExportWritesTheChosenRangeAndAccountsAsCsv()
        {
            using var data = new AppData();
            var cash = data.Category("cash", CategoryType.Account, held: 70);
            var card = data.Category("card", CategoryType.BankAccount);
            card.CurrentAmount = 40;
            data.Categories.Update(card);
            data.Category("food", CategoryType.Expense, limit: 200);
            data.Category("salary", CategoryType.Income, limit: 900);
            var tags = new TagServiceNew(new TagRepositoryNew(data.Db), new DateTimeService(), data.TransactionService,
                new TagFavoriteRepository(data.Db), new TransactionTagLinkRepository(data.Db));
            var day = new DateTime(2026, 4, 2);
            var lunch = data.Put("lunch", "cash", "food", 12.5m, day.AddHours(23));
            lunch.Note = "Lunch, \"big\"";
            // TagLine holds the tag's Uid, but the export must print the tag's name, "taxi".
            lunch.TagLine = tags.Create("taxi").Uid;
            data.TransactionService.Update(lunch);
            data.Put("early", "cash", "food", 99, day.AddDays(-1));
            data.Put("card", "card", "food", 98, day);
            data.Put("pay", "salary", "cash", 900, day.AddDays(-5));
            var export = new ExportService(data.TransactionService, new CategoryService(data.Categories), tags, new CsvFormatter(),
                new RepeatingTransactionService(new RepeatingTransactionRepository(data.Db)));
            string csv = null;
            export.ExportToCSVCompleted += text => csv = text;

            // The interval is only `day`, inclusive at both ends, and only cash is chosen. So
            // lunch at 23:00 is exported, while "early" (the day before), "card" (another account)
            // and "pay" (five days before) are not.
            export.GetCSVExportAsync(DateInterval.Create(day, true, day, true), new[] { cash }).Wait();

            // The separator hint ends with a bare LF, so it and the header line both fall in
            // rows[0].
            var rows = csv.Split("\r\n");
            Assert.StartsWith("sep=,\nDate,Type,From,To,Tags,Amount,Currency,Converted amount,Converted currency,Periodicity,Note", rows[0]);
            // The note holds a comma and quotes, so it is quoted as a whole and its inner quotes
            // are doubled.
            Assert.EndsWith(",Expense,cash,food,taxi,12.5,USD,12.5,USD,None,\"Lunch, \"\"big\"\"\"", rows[1]);
            // The category sections ignore the range and the account choice. Salary counts its 900
            // although "pay" is outside the day, and both accounts are listed.
            Assert.Equal(new[] { "Name,Budget,Received to date,Icon,Currency", "salary,900,900,,USD" }, rows[2..4]);
            Assert.Equal(new[] { "Name,Current amount,Icon,Currency", "cash,70,,USD", "card,40,,USD" }, rows[4..7]);
            // 209.5 = 12.5 + 99 + 98, all food spending regardless of date or account.
            Assert.Equal(new[] { "Name,Budget,Received to date,Icon,Currency", "food,200,209.5,,USD" }, rows[7..9]);
            // The empty last element comes from the CRLF after the final line.
            Assert.Equal(new[] { "Name,Received to date", "taxi,12.5", "" }, rows[9..]);
        }
    }
}
