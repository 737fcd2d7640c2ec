using System;
using System.Linq;
using EvdeRen.Data;
using EvdeRen.Data.Sms;
using EvdeRen.Device;
using EvdeRen.Logic;
using EvdeRen.Logic.Sms;
using EvdeRen.Logic.Sms.Protocol;
using Evderen.Services.CommonLogic.Enums;
using Evderen.Services.CommonLogic.Sms.Parser;
using Logic.Sms.Converter;
using Proto;
using Xunit;

namespace EvdeRen.Tests
{
    public class SmsJobTests
    {
        /// <summary>
        /// One purchase text, reused for every sender below.
        /// </summary>
        const string Purchase = "Karta *1234. Pokupka 250.00 RUB. KOFEYNYA LUCH. Dostupno 9750.00 RUB";

        // Sever Bank linked as a whole, Volga Credit only for its card 5678.
        static Phone StartWithLinkedBanks()
        {
            return AppPhone.Start(db =>
            {
                db.Insert(new Category { Uid = "sever", Name = "Sever card", CategoryType = CategoryType.Account, CurrencyId = "USD" });
                db.Insert(new Category { Uid = "volga", Name = "Volga card", CategoryType = CategoryType.Account, CurrencyId = "USD" });
                // An empty CardNumber links the whole bank; the Volga link matches card 5678 only.
                db.Insert(new SmsBankLink { BankUid = "severbank", CardNumber = "", CategoryUid = "sever" });
                db.Insert(new SmsBankLink { BankUid = "volgacredit", CardNumber = "5678", CategoryUid = "volga" });
            });
        }

        static string[] Notifications(Phone phone)
        {
            var list = phone.Notifications();
            // Each line is cut at its first quote, dropping whatever came before it; "no
            // notifications" becomes an empty array.
            return list == "no notifications" ? new string[0] : list.Split('\n').Select(l => l.Substring(l.IndexOf('"'))).ToArray();
        }

        [Fact]
        public void BankSmsGivesANotificationThatOpensTheApp()
        {
            var phone = StartWithLinkedBanks();

            phone.Sms("SEVERBANK", Purchase);
            // Home first, so the notification is opened from outside the app.
            phone.Home();

            Assert.Equal(new[] { "\"Bank SMS recognised\" \"Sever card: 250.00 RUB\" -> activity LauncherActivity" }, Notifications(phone));
            Assert.StartsWith("== MainScreenActivity", phone.Open(0));
            Assert.Empty(Notifications(phone));
        }

        [Fact]
        public void SmsFeatureReminderFiresOnTheFirstStartsAlarm()
        {
            var phone = AppPhone.Start();
            var settings = IoCContainer.Container.Resolve<ISettingsService>();
            // Set before the alarm fires; the reminder clears it again.
            settings.DontShowSmsWelcomeScreen = true;

            Assert.Contains("SmsFeatureNotificationAlarmReceiver", phone.Alarms());
            phone.Fire();
            phone.Wait();

            Assert.Equal(new[] { "\"EvdeRen\" \"" + Text.Current.SmsWelcomeText + "\" -> activity LauncherActivity" }, Notifications(phone));
            Assert.False(settings.DontShowSmsWelcomeScreen);
        }

        [Fact]
        public void OnlyNewPurchasesAndIncomesOfLinkedBanksAreShown()
        {
            var phone = StartWithLinkedBanks();
            IoCContainer.Container.Resolve<ISettingsService>().DontShowSmsWelcomeScreen = true;

            // Senders 900100 and SEVERBANK count as Sever Bank here while 900555 does not. The
            // repeated text gives one notification, the cash withdrawal none, and card 0000 none.
            phone.Sms("900100", Purchase);
            phone.Sms("900100", Purchase);
            phone.Sms("SEVERBANK", "Karta *1234. Vydacha nalichnyh 3000.00 RUB. ATM 00123. Dostupno 6750.00 RUB");
            phone.Sms("SEVERBANK", "Karta *1234. Zachislenie 15 000.00 RUB. Dostupno 21750.00 RUB");
            phone.Sms("900555", Purchase);
            // Amounts with group spaces and decimal commas come out as 15000.00 and 1200.50.
            phone.Sms("VOLGACREDIT", "Оплата 1 200,50 RUB. Карта *5678. АЗС ЛУЧ. Доступно 10 000,00 RUB");
            phone.Sms("VOLGACREDIT", "Оплата 99,00 RUB. Карта *0000. АЗС ЛУЧ.");
            // Unlike in the reminder test, firing the alarm with notifications off leaves
            // DontShowSmsWelcomeScreen true.
            IoCContainer.Container.Resolve<ISettingsService>().NotificationsEnabled = false;
            phone.Fire();
            phone.Wait();

            Assert.Equal(new[] { "Sever card: 250.00 RUB", "Sever card: 15000.00 RUB", "Volga card: 1200.50 RUB" },
                Notifications(phone).Select(n => n.Split('"')[3]));
            Assert.True(IoCContainer.Container.Resolve<ISettingsService>().DontShowSmsWelcomeScreen);
            var sms = IoCContainer.Container.Resolve<ISmsService>();
            // The feature is offered for "ru" only.
            Assert.True(sms.IsSmsFeatureAvailable("ru"));
            Assert.False(sms.IsSmsFeatureAvailable("en"));
        }

        [Fact]
        public void SmsDataConvertsToAndFromServerMessages()
        {
            AppPhone.Start();
            var protocol = IoCContainer.Container.Resolve<ISmsProtocolConverter>();
            var info = IoCContainer.Container.Resolve<ISmsMetaInfoConverter>().Convert(new SmsMetaInfoModel
            {
                Uid = "s1", BankUid = "severbank", Message = Purchase, CategoryUid = "sever", CardNumber = "1234",
                Status = SmsParsingStatus.MappingFound, Amount = 250.5m, Currency = "RUB", Type = SmsType.Income,
                ChosenCategoryUid = "food", Date = new DateTime(2020, 5, 1)
            });
            // Set after conversion; the semicolon-separated names become a list on the server
            // message.
            info.TagNames = "coffee;work";

            ServerSms sms = protocol.FromSmsMetaInfo(info);

            // Enums are compared as numbers (MappingFound 2, Income 1), and the decimal 250.5 is
            // compared as a double. Merchant comes out empty because the model set none.
            Assert.Equal(new object[] { "s1", "severbank", Purchase, "sever", 2, 250.5, "RUB", 1, "food", "" },
                new object[] { sms.Uid, sms.BankUid, sms.Message, sms.CategoryUid, sms.Status, sms.Amount, sms.Currency, sms.Type, sms.ChosenCategoryUid, sms.Merchant });
            Assert.Equal(new[] { "coffee", "work" }, sms.TagNamesList);

            var patternBytes = SmsPatternProto.CreateBuilder().SetBankUid("b1").SetRegex("(?<amount>\\d+)").SetType(2).Build().ToByteArray();
            // Passed through bytes and MergeFrom so the converter sees a parsed message; type 2
            // maps to AtmWithdraw.
            Pattern pattern = protocol.FromPatternProto(SmsPatternProto.CreateBuilder().MergeFrom(patternBytes).Build());
            Data.Sms.Bank bank = protocol.FromBankProto(Proto.Bank.CreateBuilder().SetId("b1").SetName("B").SetPhoneNumber("900").SetTimestamp(1).Build());
            Assert.Equal(("b1", "(?<amount>\\d+)", SmsType.AtmWithdraw), (pattern.BankUid, pattern.Regex, pattern.Type));
            Assert.Equal(("b1", "B", "900"), (bank.Uid, bank.Name, bank.PhoneNumbers.Single()));
        }
    }
}
