using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.BillingClient.Api;
using EvdeRen.Data;
using EvdeRen.Device;
using EvdeRen.Droid;
using EvdeRen.Droid.Premium;
using EvdeRen.Logic;
using EvdeRen.Logic.License;
using EvdeRen.Premium;
using Evderen.Services.CommonLogic.Enums;
using Vendors;
using Xunit;

namespace EvdeRen.Tests
{
    public class PremiumJobTests
    {
        /// <summary>
        /// Every product id starts with this prefix, and the assertions compare only what follows
        /// it.
        /// </summary>
        const string Store = "com.torrovan.evderen.material.";

        [Fact]
        public void SaleNotificationOpensTheYearlyPitchWhereAPurchaseEndsUnpaid()
        {
            var phone = AppPhone.Start();
            // Receiving the sale notification marks the sale as shown.
            Notify(phone, NotificationTypesEnum.SaleProPlusIiiHalfPrice);
            Assert.True(IoCContainer.Container.Resolve<ISettingsService>().IsSaleShown);

            // Open(0) taps the first notification in the shade.
            var screen = phone.Open(0);

            Assert.StartsWith("== PremiumPitchActivityYearPopup", screen);
            Assert.Equal(6, screen.Split('\n').Count(l => l.Contains("PitchDescriptionRowView #pros_")));
            Assert.Contains("TextView \"Sync between devices\"", screen);
            Assert.Contains("#btn_premium_month \"Monthly $1.99\"", screen);
            Assert.Contains("#btn_premium_year \"Annually $9.99\"", screen);
            Assert.Contains("#btn_premium_unlim \"Unlimited $19.99\"", screen);

            // Unless told otherwise, the billing flow here ends as UserCancelled. Then no payment
            // or revenue is logged, no license is granted, and the pitch stays open.
            var lines = Logged(() => screen = phone.Tap("btn_premium_year"));
            Assert.Contains("[Billing] launchBillingFlow " + Store + "premium.year.2016 -> UserCancelled", lines);
            Assert.DoesNotContain(lines, l => l.Contains("OnPayment_Billed") || l.Contains("logRevenue"));
            Assert.False(IoCContainer.Container.Resolve<ILicenseManager>().HasLicense);
            Assert.StartsWith("== PremiumPitchActivityYearPopup", screen);

            Assert.StartsWith("== MainScreenActivity", phone.Tap("closeBtn"));
        }

        [Fact]
        public void PitchButtonsBuyTheirProductsThePromoOneDuringTheSaleAndADoubleTapOnce()
        {
            var phone = AppPhone.Start();
            // A sale shown an hour ago is still running, so the year button shows the promo price.
            IoCContainer.Container.Resolve<ISettingsService>().SaleShownDate = DateTime.Now.AddHours(-1);
            var main = (CustomActivity)phone.CurrentActivity;
            Result? result = null;
            main.StartForResult(IoCContainer.Container.Resolve<IPremiumActivityIntentFactory>().Create(main, PremiumFromScreenEnum.BudgetItem), (code, data) => result = code);
            Assert.Contains("#btn_premium_year \"Annually $9.99 $4.99\"", phone.Wait());

            var lines = Logged(() =>
            {
                phone.Tap("btn_premium_month");
                // The second year tap must not launch a second purchase. So four taps give three
                // launches and three ButtonPressed events.
                phone.Tap("btn_premium_year");
                phone.Tap("btn_premium_year");
                phone.Tap("btn_premium_unlim");
            });

            Assert.Equal(new[] { "premium.month.2016", "premium.year.4day.2016", "premium.unlim.wallet.2016" },
                lines.Where(l => l.StartsWith("[Billing] launchBillingFlow ")).Select(l => l.Split(' ')[2].Substring(Store.Length)));
            Assert.Equal(3, lines.Count(l => l.StartsWith("[Flurry] LogEvent InAppPurchase_ButtonPressed {FromScreen=YearOnceSucessToUnlimited, Class=inner_sale")));
            Assert.Contains(lines, l => l.StartsWith("[Amplitude] logEvent InAppPurchase_ButtonPressed") && l.Contains("premium.year.4day.2016"));
            Assert.Contains("[Flurry] LogEvent WalletButtonPurchaseClicked_2017_2", lines);

            phone.Tap("closeBtn");
            // Closing the pitch returns Canceled to the screen that started it.
            Assert.Equal(Result.Canceled, result);
        }

        [Fact]
        public void APaidPurchaseIsLoggedAsRevenueButUnlocksNothing()
        {
            var phone = AppPhone.Start(db => db.Insert(new CurrencyRate { CurrencyId = "USD", Rate = 1 }));
            Notify(phone, NotificationTypesEnum.SaleProPlusIiiHalfPrice);
            phone.Open(0);

            // Only the next purchase is answered Ok.
            BillingClient.AnswerNextPurchase(BillingResponseCode.Ok);
            var lines = Logged(() => phone.Tap("btn_premium_unlim"));

            Assert.Contains(lines, l => l.StartsWith("[Flurry] LogEvent OnPayment_Billed") && l.Contains("Price=$19.99, ProductId=" + Store + "premium.unlim.wallet.2016"));
            Assert.Contains(lines, l => l.StartsWith("[Amplitude] logRevenue GPA.") && l.Contains("19.99"));
            // Revenue is logged, but the license still stays off and the pitch closes.
            Assert.False(IoCContainer.Container.Resolve<ILicenseManager>().HasLicense);
            Assert.NotEqual("PremiumPitchActivityYearPopup", phone.CurrentActivity.GetType().Name);
        }

        [Fact]
        public void ScheduledNotificationOpensTheScreenOfItsTypeWhichLogsTheOpening()
        {
            var phone = AppPhone.Start(db =>
            {
                db.Insert(new Category { Uid = "cash", Name = "Cash", CategoryType = CategoryType.Account, CurrencyId = "USD" });
                db.Insert(new Category { Uid = "bob", Name = "Bob", CategoryType = CategoryType.DebtAccount, CurrencyId = "USD" });
                db.Insert(new Transaction { Uid = "debt", SourceUid = "cash", DestinationUidVer2 = "bob", SourceAmount = 50, DestinationAmount = 50, Date = DateTime.Now, IsComplete = true });
            });
            var destinations = new[]
            {
                (NotificationTypesEnum.BudgetOverspent, "FeedActivity"),
                (NotificationTypesEnum.BudgetCloseToOverspend, "FeedActivity"),
                (NotificationTypesEnum.DebtPaymentReminder, "PayOffDebtTransactionActivity"),
                (NotificationTypesEnum.SaleProPlusIiiHalfPrice, "PremiumPitchActivityYearPopup"),
                ((NotificationTypesEnum)0, "MainScreenActivity")
            };

            foreach (var (type, screen) in destinations)
            {
                Notify(phone, type);
                Assert.Contains("\"EvdeRen\" \"Note " + type + "\"", phone.Notifications());

                var lines = Logged(() => phone.Open(0));

                Assert.Equal(screen, phone.CurrentActivity.GetType().Name);
                Assert.Contains("[Flurry] LogEvent Notification_Opened {Type=" + type + "}", lines);
                // Opening a notification removes it from the shade.
                Assert.Equal("no notifications", phone.Notifications());
                phone.Back();
            }
        }

        static void Notify(Phone phone, NotificationTypesEnum type)
        {
            phone.Broadcast("NotificationAlarmReceiver", new Dictionary<string, object>
            {
                { "NotificationAlarmReceiverExtra_Text", "Note " + type },
                { "NotificationAlarmReceiverExtra_NotificationType", (int)type },
                { "NotificationAlarmReceiverExtra_TransactionId", "debt" }
            });
        }

        /// <summary>
        /// Returns only the journal lines written while `action` ran, counting from the journal's
        /// length before it.
        /// </summary>
        static string[] Logged(Action action)
        {
            int before = Journal.Lines.Length;
            action();
            return Journal.Lines.Skip(before).ToArray();
        }
    }
}
