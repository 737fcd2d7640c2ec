using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using EvdeRen.Data;
using EvdeRen.Device;
using EvdeRen.Droid;
using EvdeRen.Logic;
using EvdeRen.Logic.Categories;
using Evderen.Logic.Transactions.Interfaces;
using Evderen.Services.CommonLogic.Enums;
using Android.Support.V7.Widget;
using Data.CashFlow;
using Vendors;
using Xunit;

namespace EvdeRen.Tests
{
    public class FeedJobTests
    {
        /// <summary>
        /// Midnight at the start of the day before today; seeds add hours to it to place
        /// transactions within that day.
        /// </summary>
        static readonly DateTime Yesterday = DateTime.Today.AddDays(-1);

        /// <summary>
        /// The name is the uid, so rows show the uid. The held amount goes to
        /// PeriodizedLimitAmount, which the tests later read back as the account's balance.
        /// </summary>
        static void Category(AppDatabase db, string uid, CategoryType type, decimal held = 0, string currencyId = "USD", decimal limit = 0)
        {
            db.Insert(new Category { Uid = uid, Name = uid, CategoryType = type, CurrencyId = currencyId, PeriodizedLimitAmount = held, LimitAmount = limit });
        }

        /// <summary>
        /// Both sides get the same amount, and the transaction is complete, so it counts toward
        /// balances.
        /// </summary>
        static void Put(AppDatabase db, string uid, string source, string destination, decimal amount, DateTime date, string note = null)
        {
            db.Insert(new Transaction { Uid = uid, SourceUid = source, DestinationUidVer2 = destination, SourceAmount = amount, DestinationAmount = amount, Date = date, Note = note, IsComplete = true });
        }

        static void Rates(AppDatabase db)
        {
            // Rate is units per USD: 10 EUR shows as 20 USD, and 80 USD moved into a EUR account
            // adds 40 EUR.
            db.InsertAll(new[] { new CurrencyRate { CurrencyId = "USD", Rate = 1 }, new CurrencyRate { CurrencyId = "EUR", Rate = 0.5m } });
        }

        /// <summary>
        /// cash holds 1000 after lunch (40) and pay (50) yesterday and fuel (20) three days ago.
        /// </summary>
        static void Spendings(AppDatabase db)
        {
            Category(db, "cash", CategoryType.Account, held: 1000);
            Category(db, "food", CategoryType.Expense);
            Category(db, "salary", CategoryType.Income);
            Put(db, "lunch", "cash", "food", 40, Yesterday.AddHours(13), "lunch");
            Put(db, "pay", "salary", "cash", 50, Yesterday.AddHours(9));
            Put(db, "fuel", "cash", "food", 20, DateTime.Today.AddDays(-3));
        }

        /// <summary>
        /// Invariant culture keeps English day and month names whatever the machine's culture is.
        /// </summary>
        static string Day(DateTime date, string balance)
        {
            return date.ToString("ddd, d MMM yyyy", CultureInfo.InvariantCulture) + " | Balance | " + balance;
        }

        /// <summary>
        /// Item 0 of the drawer opens the feed. A null seed leaves the database unseeded.
        /// </summary>
        static Phone OpenFeed(Action<AppDatabase> seed)
        {
            var phone = AppPhone.Start(seed);
            phone.Item("drawer_list_view", 0);
            phone.Wait();
            return phone;
        }

        static string OpenCategoryFeed(Phone phone, string categoryUid)
        {
            // Bypasses the drawer by starting FeedActivity from the current activity with the
            // category uid as an extra.
            phone.CurrentActivity.StartActivity(FeedActivity.GetIntent(phone.CurrentActivity).PutExtra("TransactionsListExtra_CategoryUid", categoryUid));
            return phone.Wait();
        }

        /// <summary>
        /// The texts of each feed row, joined by " | ".
        /// </summary>
        static List<string> Rows(string screen)
        {
            // depth is -1 while outside the list; inside, it is the indent of the RecyclerView's
            // direct children (its own indent plus 2).
            var rows = new List<string>();
            int depth = -1;
            foreach (var line in screen.Split('\n'))
            {
                int indent = line.Length - line.TrimStart().Length;
                if (line.Contains("RecyclerView #recyclerView"))
                {
                    depth = indent + 2;
                    continue;
                }
                // A line indented less than the children ends the list, so later views add no
                // rows.
                if (depth < 0 || indent < depth)
                {
                    depth = -1;
                    continue;
                }
                // A line at child depth opens a row; its quoted texts and those of deeper lines
                // are joined with " | ", e.g. "cash" then "food" gives "cash | food".
                if (indent == depth)
                    rows.Add(null);
                foreach (Match text in Regex.Matches(line, "\"([^\"]*)\""))
                    rows[rows.Count - 1] = rows[rows.Count - 1] == null ? text.Groups[1].Value : rows[rows.Count - 1] + " | " + text.Groups[1].Value;
            }
            return rows;
        }

        [Fact]
        public void FeedShowsDaysNewestFirstWithTheirBalancesPageByPage()
        {
            // cash 1000 plus bank 250 gives 1250 at the end of yesterday.
            var phone = OpenFeed(db =>
            {
                Spendings(db);
                db.Insert(new Category { Uid = "bank", Name = "bank", CategoryType = CategoryType.BankAccount, CurrencyId = "USD", CurrentAmount = 250 });
                for (int day = 5; day < 16; day++)
                    Put(db, "old" + day, "cash", "food", 1, DateTime.Today.AddDays(-day));
                db.Insert(new Transaction { Uid = "planned", SourceUid = "cash", DestinationUidVer2 = "food", SourceAmount = 500, DestinationAmount = 500, Date = DateTime.Today.AddDays(-5).AddHours(1), IsComplete = false });
            });

            var rows = Rows(phone.Screen());

            // Walking back: 1250 - 50 pay + 40 lunch = 1240 at the end of three days ago.
            Assert.Equal(new[]
            {
                Day(Yesterday, "1,250.00 USD"), "cash | food | 40.00 USD | lunch", "salary | cash | 50.00 USD",
                Day(DateTime.Today.AddDays(-3), "1,240.00 USD"), "cash | food | 20.00 USD"
            }, rows.Take(5));
            // Yesterday, three days ago, and the 11 days from 5 to 15 back give 13 headers.
            Assert.Equal(13, rows.Count(r => r.Contains("Balance")));
            // Undoing fuel (20) gives 1260 on day 5; each older day undoes 1 more, so day 15 ends
            // at 1270. This total shows the incomplete 500 is left out. The last row is old15
            // itself.
            Assert.Equal(Day(DateTime.Today.AddDays(-15), "1,270.00 USD"), rows[rows.Count - 2]);

            // With nothing seeded, the feed has no rows.
            Assert.Empty(Rows(OpenFeed(null).Screen()));

            // Yesterday's balance cached on an earlier start, today's not: the older days walk back from it.
            Assert.Equal(Day(DateTime.Today.AddDays(-3), "990.00 USD"), Rows(OpenFeed(db =>
            {
                Spendings(db);
                db.Insert(new CashFlowData { Date = Yesterday.Ticks, Value = 1000 });
            }).Screen())[3]);

            // An account in a currency with no rate: no balance is shown, and the failure is reported.
            int before = Journal.Lines.Length;
            // An account held in a currency with no rate leaves the header with only the date and
            // "Balance".
            Assert.Equal(Yesterday.ToString("ddd, d MMM yyyy", CultureInfo.InvariantCulture) + " | Balance", Rows(OpenFeed(db =>
            {
                Spendings(db);
                Category(db, "rub", CategoryType.Account, held: 100, currencyId: "RUB");
            }).Screen())[0]);
            // Counting the journal lines first keeps lines added by other tests out of the check.
            Assert.Contains(Journal.Lines.Skip(before), l => l.StartsWith("[Raygun]") && l.Contains("DayRenderer"));
        }

        [Fact]
        public void CategoryFeedShowsItsTransactionsOrTheGuideOfItsType()
        {
            var phone = AppPhone.Start(db =>
            {
                Spendings(db);
                Category(db, "bonus", CategoryType.Income);
            });

            // Only food's transactions are listed, but the balances still count the pay: 1000 + 40
            // - 50 = 990.
            Assert.Equal(new[] { Day(Yesterday, "1,000.00 USD"), "cash | food | 40.00 USD | lunch", Day(DateTime.Today.AddDays(-3), "990.00 USD"), "cash | food | 20.00 USD" },
                Rows(OpenCategoryFeed(phone, "food")));
            Assert.DoesNotContain("feedGuideText", phone.Screen());
            // Goes back to the previous screen before opening the second category feed.
            phone.Back();

            // bonus has no transactions, so the feed has no rows and shows the guide with the pin
            // image and the empty-source text.
            var screen = OpenCategoryFeed(phone, "bonus");
            Assert.Empty(Rows(screen));
            Assert.Contains("ImageView #feedGuideImage @source_pin", screen);
            Assert.Contains("TextView #feedGuideText \"" + Text.Current.EmptySource + "\"", screen);
        }

        [Fact]
        public void SwipedTransactionGoesWithUndoUntilTheFeedIsLeft()
        {
            var phone = OpenFeed(db =>
            {
                Spendings(db);
                db.Insert(new Transaction { Uid = "fix", SourceUid = "salary", DestinationUidVer2 = "cash", SourceAmount = 10, DestinationAmount = 10, Date = Yesterday.AddHours(5), Virtual = true });
            });
            // The virtual fix also counts: 1000 + 40 - 50 - 10 = 980.
            Assert.Contains(Day(DateTime.Today.AddDays(-3), "980.00 USD"), Rows(phone.Screen()));

            // Row 1 is lunch, the first row under yesterday's header. Removing it returns 40 to
            // cash, so the header shows 1040.
            var screen = phone.Swipe("recyclerView", 1, "left");
            Assert.Equal(new[] { Day(Yesterday, "1,040.00 USD"), "salary | cash | 50.00 USD" }, Rows(screen).Take(2));
            Assert.Contains("#snackbar_text \"Transaction removed\"", screen);

            // Cancel on the snackbar undoes the removal: lunch is back and the balance is 1000
            // again.
            Assert.Equal("cash | food | 40.00 USD | lunch", Rows(phone.Dialog("Cancel"))[1]);
            Assert.Equal(Day(Yesterday, "1,000.00 USD"), Rows(phone.Screen())[0]);

            phone.Swipe("recyclerView", 1, "left");
            // Leaving the feed makes the removal final. The top bar keeps 1040, Restore then gives
            // null, and the transaction is marked Deleted.
            Assert.Contains("#TopBarBalanceValue \"1,040.00 USD\"", phone.Up());
            Assert.Null(IoCContainer.Container.Resolve<IRecentlyDeletedTransactionController>().Restore("lunch"));
            Assert.True(IoCContainer.Container.Resolve<ITransactionService>().Get("lunch").Deleted);
        }

        [Fact]
        public void EditedTransactionMovesToItsNewDayWithItsNewAmount()
        {
            var phone = OpenFeed(Spendings);

            // Opening row 1 shows the lunch editor with its amount.
            Assert.Contains("EditText #textAmount \"40\"", phone.Item("recyclerView", 1));
            phone.Type("textAmount", "45");
            phone.Tap("textDate");
            var threeDaysAgo = DateTime.Today.AddDays(-3);
            phone.Date(threeDaysAgo.Year, threeDaysAgo.Month, threeDaysAgo.Day);
            var rows = Rows(phone.Tap("editTransactionDoneBtn"));

            // Yesterday: 1000 + 45 = 995, since lunch now ends three days ago. That day: 995 - 50
            // = 945, and it lists both the edited lunch and fuel.
            Assert.Equal(new[]
            {
                Day(Yesterday, "995.00 USD"), "salary | cash | 50.00 USD",
                Day(threeDaysAgo, "945.00 USD"), "cash | food | 45.00 USD | lunch", "cash | food | 20.00 USD"
            }, rows);
        }

        [Fact]
        public void TransactionDeletedMeanwhileReloadsTheFeedInsteadOfOpening()
        {
            var phone = OpenFeed(Spendings);
            // The transaction is deleted behind the open feed, so the row still shows it.
            IoCContainer.Container.Resolve<ITransactionController>().Delete("lunch");

            var screen = phone.Item("recyclerView", 1);

            // Opening the stale row leaves the feed on screen, reloaded without lunch.
            Assert.StartsWith("== FeedActivity", screen);
            Assert.Equal(new[] { Day(Yesterday, "1,040.00 USD"), "salary | cash | 50.00 USD" }, Rows(screen).Take(2));
        }

        [Fact]
        public void SwipedTheOtherWayTheTransactionIsRepeatedToday()
        {
            var phone = OpenFeed(Spendings);

            // Swiping right opens the editor with today's date.
            var screen = phone.Swipe("recyclerView", 1, "right");
            Assert.Contains("TextView #textDate \"" + DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "\"", screen);
            var rows = Rows(phone.Tap("editTransactionDoneBtn"));

            // The copy lands today: 1000 - 40 = 960. Yesterday's balance stays 1000.
            Assert.Equal(new[] { Day(DateTime.Today, "960.00 USD"), "cash | food | 40.00 USD | lunch", Day(Yesterday, "1,000.00 USD"), "cash | food | 40.00 USD | lunch" }, rows.Take(4));
        }

        [Fact]
        public void GoalCardClosesTheGoalIntoItsAccountOrThePickedOne()
        {
            Action<AppDatabase> seed = db =>
            {
                Category(db, "cash", CategoryType.Account, held: 920);
                Category(db, "card", CategoryType.Account, held: 100, currencyId: "EUR");
                Category(db, "box", CategoryType.ClassicGoal, held: 80, limit: 80);
                Rates(db);
                Put(db, "save", "cash", "box", 80, Yesterday);
            };
            // The goal card is the first row.
            var phone = OpenFeed(seed);
            Assert.Equal("box | 80.00 USD", Rows(phone.Screen())[0]);

            // With cash the only account that paid into the goal, closing moves the goal there.
            Assert.Contains("\"80.00 USD from the goal box moved to cash\"", phone.Tap("feed_goal_close_btn"));
            phone.Dialog("OK");
            // After OK, the app is back on the main screen and the goal is closed.
            Assert.Equal("MainScreenActivity", phone.CurrentActivity.GetType().Name);
            Assert.True(IoCContainer.Container.Resolve<ICategoryUiController>().Get("box").GoalClosed);

            phone = OpenFeed(db =>
            {
                seed(db);
                Put(db, "save2", "card", "box", 0, Yesterday);
            });
            // card also paid into box (with 0), so closing asks which account to use.
            var screen = phone.Tap("feed_goal_close_btn");
            Assert.Contains("TextView #title \"Select an account\"", screen);
            Assert.Contains("\"80.00 USD from the goal box moved to card\"", phone.Item("listView", 1));
            // 80 USD at rate 0.5 is 40 EUR, and card's 100 grows to 140.
            Assert.Equal(140m, IoCContainer.Container.Resolve<ICategoryUiController>().Get("card").PeriodizedLimitAmount);

            phone = OpenFeed(db =>
            {
                seed(db);
                Put(db, "save2", "card", "box", 0, Yesterday);
                Category(db, "jar", CategoryType.ClassicGoal, held: 30, limit: 30);
                Put(db, "save3", "cash", "jar", 30, Yesterday);
                Put(db, "save4", "card", "jar", 0, Yesterday);
            });
            // box's account picker opens and is left unanswered, then jar's close button, on the
            // second child, is clicked directly.
            phone.Tap("feed_goal_close_btn");
            ((RecyclerView)phone.Find("recyclerView")).GetChildAt(1).FindViewById(Resource.Id.feed_goal_close_btn).PerformClick();
            // The jar's amount goes to card, and box stays open.
            Assert.Contains("\"30.00 USD from the goal jar moved to card\"", phone.Item("listView", 1));
            Assert.False(IoCContainer.Container.Resolve<ICategoryUiController>().Get("box").GoalClosed);
        }

        [Fact]
        public void DebtIsPaidOffFromThePickedAccountInItsCurrency()
        {
            var phone = OpenFeed(db =>
            {
                Category(db, "cash", CategoryType.Account, held: 100);
                Category(db, "euros", CategoryType.Account, held: 100, currencyId: "EUR");
                Category(db, "friend", CategoryType.DebtAccount, held: -100);
                Rates(db);
                Put(db, "borrow", "friend", "cash", 100, Yesterday);
            });
            // Row 1 is the borrow, with its remaining debt of 100 USD.
            Assert.Equal("friend | cash | 100.00 USD | Left to pay: 100.00 USD", Rows(phone.Screen())[1]);

            var screen = phone.Swipe("recyclerView", 1, "right");
            // Paying off starts with the full 100 from cash, the first account.
            Assert.Contains("TextView #editAmountNew \"100\"", screen);
            Assert.Contains("0: TextView #text1 \"✓ cash\"", screen);
            screen = phone.Item("listView", 1);
            // Picking euros converts the amount: 100 USD at 0.5 is 50 EUR, with the 100 USD shown
            // below it.
            Assert.Contains("TextView #editAmountNew \"50.0\"", screen);
            Assert.Contains("TextView #textAmountDown \"100\"", screen);
            // Slash then 2 halves the amount to 25 EUR.
            phone.Tap("btnSlash");
            phone.Tap("key2");
            var rows = Rows(phone.Tap("button_done"));

            // The payment is row 1, under today's header; the borrow is row 3. 25 EUR is 50 USD,
            // leaving 50 to pay.
            Assert.Equal(new[] { "euros | friend | 25.00 EUR", "friend | cash | 100.00 USD | Left to pay: 50.00 USD" }, new[] { rows[1], rows[3] });
            // 100 - 25 = 75 EUR left in euros.
            Assert.Equal(75m, IoCContainer.Container.Resolve<ICategoryUiController>().Get("euros").PeriodizedLimitAmount);

            // Paying the remaining debt through the borrow row removes every "Left to pay".
            phone.Swipe("recyclerView", 3, "right");
            Assert.DoesNotContain("Left to pay", phone.Tap("button_done"));
        }

        [Fact]
        public void PayOffAsksForAnAccountAndAnAmount()
        {
            Action<AppDatabase> seed = db =>
            {
                Category(db, "friend", CategoryType.DebtAccount, held: -30);
                Category(db, "food", CategoryType.Expense);
                Put(db, "borrow", "friend", "food", 30, Yesterday);
            };
            var phone = OpenFeed(seed);

            // With no account to pay from, swiping right asks for an account to be created first.
            Assert.Contains("\"" + Text.Current.CreateAccountToPayDebt + "\"", phone.Swipe("recyclerView", 1, "right"));
            phone.Dialog("OK");
            Assert.Contains("\"" + Text.Current.SelectSourceCategory + "\"", phone.Tap("button_done"));

            phone = OpenFeed(db =>
            {
                seed(db);
                Category(db, "cash", CategoryType.Account, held: 100);
            });
            phone.Swipe("recyclerView", 1, "right");
            // Two backspaces clear the "30", leaving no amount.
            phone.Tap("btnBackspace");
            phone.Tap("btnBackspace");
            Assert.Contains("\"" + Text.Current.EnterAmount + "\"", phone.Tap("button_done"));
        }

        [Fact]
        public void DayCheckListsYesterdaysExpensesAndTheirTotal()
        {
            var phone = AppPhone.Start(db =>
            {
                Spendings(db);
                Category(db, "trips", CategoryType.Expense, currencyId: "EUR");
                Rates(db);
                Put(db, "taxi", "cash", "trips", 10, Yesterday.AddHours(20));
                Put(db, "today", "cash", "food", 5, DateTime.Today);
            });

            // Drawer item 1 opens the day check.
            var screen = phone.Item("drawer_list_view", 1);

            // Only the item and total lines are kept, one quoted text each, then paired as name
            // and amount.
            var texts = screen.Split('\n').Where(l => l.Contains("#daily_bill_list_item") || l.Contains("#daily_bill_expense"))
                .Select(l => Regex.Match(l, "\"(.*)\"").Groups[1].Value);
            // Only yesterday counts: lunch 40, plus taxi 10 EUR shown as 20 USD, total 60. Today's
            // 5 and the older fuel are left out.
            Assert.Equal(new[] { "food | 40.00 USD", "trips | 20.00 USD", "Expenses | 60.00 USD" }, texts.Chunk(2).Select(pair => string.Join(" | ", pair)));
        }
    }
}
