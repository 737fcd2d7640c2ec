/*
 * Drives the app through a Phone test harness to check the settings screens end to end: setting
 * and removing a passcode, the lock on return, CSV export by mail, the refused storage permission
 * path and the developer debug screen. Each test starts the app with AppPhone.Start, sometimes
 * seeding the database first, reaches a settings row through Open, then taps and reads back the
 * screen text, which the harness renders as lines tagged with view ids. Results are checked on
 * that text and also on the settings service, the settings storage, the sent intents and the
 * exported file.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using EvdeRen.Data;
using EvdeRen.Device;
using EvdeRen.Logic;
using Evderen.Services.CommonLogic.Enums;
using Xunit;

namespace EvdeRen.Tests
{
    public class SettingsJobTests
    {
        /// <summary>
        /// Resolved from the container on each access; the tests read and set the passcode, device
        /// id and sync mail through it.
        /// </summary>
        static ISettingsService Settings => IoCContainer.Container.Resolve<ISettingsService>();

        // Main screen -> drawer (shown by itself on the first start) -> Settings -> the row.
        static string Open(Phone phone, string row)
        {
            // If the drawer is already open, as on a first start, its rows come from the current
            // screen; otherwise Up opens it and its returned screen is used.
            var screen = phone.Screen();
            // Only drawer item lines are kept, so the index found for "Settings" is its position
            // among the items, which Item then selects; with no such row FindIndex gives -1.
            var rows = (screen.Contains("#drawer_list_view") ? screen : phone.Up()).Split('\n').Where(l => l.Contains("#SettingsListItemText")).ToList();
            phone.Item("drawer_list_view", rows.FindIndex(l => l.Contains("\"Settings\"")));
            return phone.Tap(row);
        }

        static string Code(Phone phone, string digits)
        {
            // Taps one keypad button per character, so "1234" taps passcode_btn_1 through
            // passcode_btn_4; Wait then returns the screen after the app handles the last digit.
            foreach (var digit in digits)
                phone.Tap("passcode_btn_" + digit);
            return phone.Wait();
        }

        static string Header(string screen)
        {
            // First throws when the screen has no passcode header line, which fails the test.
            return screen.Split('\n').First(l => l.Contains("#passcode_text_header")).Trim();
        }

        [Fact]
        public void SetPasscodeAsksTwiceAndStartsOverWhenTheyDiffer()
        {
            var phone = AppPhone.Start();
            Assert.Contains(Text.Current.SetPasscode, Header(Open(phone, "settings_row_passcode")));

            Assert.Contains(Text.Current.ConfirmPasscode, Header(Code(phone, "1234")));
            Assert.Contains(Text.Current.PasscodeConfirmationDiffers, Header(Code(phone, "1243")));
            // A null passcode counts as empty here, so nothing has been stored after the mismatch.
            Assert.Equal("", Settings.PasscodeValue ?? "");

            // After the mismatch the flow starts over, so the code is entered twice more, once to
            // set and once to confirm.
            Code(phone, "1234");
            Assert.StartsWith("== SettingsActivity \"Settings\" [secure]", Code(phone, "1234"));
            Assert.Equal("1234", Settings.PasscodeValue);
        }

        [Fact]
        public void TurningThePasscodeOffNeedsTheStoredCode()
        {
            var phone = AppPhone.Start();
            // Stored before the row is opened, so the passcode row opens in its confirm-to-cancel
            // mode.
            Settings.PasscodeValue = "1234";
            Assert.Contains(Text.Current.ConfirmPasscodeCancel, Header(Open(phone, "settings_row_passcode")));

            Assert.Contains(Text.Current.WrongPasscode, Header(Code(phone, "4321")));
            Assert.Equal("1234", Settings.PasscodeValue);

            // The newline right after the title means the Settings screen is no longer marked
            // [secure].
            Assert.StartsWith("== SettingsActivity \"Settings\"\n", Code(phone, "1234"));
            Assert.Equal("", Settings.PasscodeValue);
        }

        [Fact]
        public void ReturningToTheAppAsksForThePasscode()
        {
            var phone = AppPhone.Start();
            Settings.PasscodeValue = "1234";
            Open(phone, "settings_row_export");
            // Home sends the app to the background with Export open; Resume brings it back to the
            // passcode screen.
            phone.Home();

            var screen = phone.Resume();
            Assert.StartsWith("== PasscodeActivity [secure]", screen);
            Assert.Contains(Text.Current.WrongPasscode, Header(Code(phone, "1111")));
            Assert.StartsWith("== ExportActivity \"Export\" [secure]", Code(phone, "1234"));
        }

        [Fact]
        public void ExportMailsTheCsvOfTheDatesAndAccountsChosen()
        {
            var today = DateTime.Today;
            // Seeds two accounts and one expense category with three completed moves: 11 from Cash
            // ten days ago, and 22 from Cash and 33 from Card two days ago.
            var phone = AppPhone.Start(db =>
            {
                db.Insert(new Category { Uid = "cash", Name = "Cash", CategoryType = CategoryType.Account, CurrencyId = "USD" });
                db.Insert(new Category { Uid = "card", Name = "Card", CategoryType = CategoryType.Account, CurrencyId = "USD", Order = 1 });
                db.Insert(new Category { Uid = "food", Name = "Food", CategoryType = CategoryType.Expense, CurrencyId = "USD" });
                db.Insert(new Transaction { Uid = "t1", SourceUid = "cash", DestinationUidVer2 = "food", SourceAmount = 11, DestinationAmount = 11, Date = today.AddDays(-10), IsComplete = true });
                db.Insert(new Transaction { Uid = "t2", SourceUid = "cash", DestinationUidVer2 = "food", SourceAmount = 22, DestinationAmount = 22, Date = today.AddDays(-2), IsComplete = true });
                db.Insert(new Transaction { Uid = "t3", SourceUid = "card", DestinationUidVer2 = "food", SourceAmount = 33, DestinationAmount = 33, Date = today.AddDays(-2), IsComplete = true });
            });
            Settings.EmailForSync = "ann@example.com";
            // The start date shown first is that of the oldest transaction, ten days back, in
            // invariant M/d/yyyy form.
            Assert.Contains("#start_period_text_view \"" + today.AddDays(-10).ToString("M/d/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "\"", Open(phone, "settings_row_export"));

            // A start five days back leaves out the 11 from ten days ago.
            var start = today.AddDays(-5);
            phone.Tap("start_period_selector_layout");
            phone.Date(start.Year, start.Month, start.Day);
            phone.Tap("select_all_accounts_check_box");
            var screen = phone.Item("expense_list", 1);
            // After these two taps only Cash stays checked, so the 33 from Card is left out too.
            Assert.Contains("CheckBox \"Cash\" [x]", screen);
            Assert.Contains("CheckBox \"Card\" [ ]", screen);
            phone.Tap("done_button");
            phone.Wait();

            var mail = phone.SentIntents.Single().ToString();
            Assert.Contains("EMAIL=[ann@example.com]", mail);
            Assert.Contains("STREAM=content://com.torrovan.evderen.material.fileprovider/external/EvdeRen_export.csv", mail);
            var csv = File.ReadAllText(Path.Combine(phone.DataDir, "sdcard", "EvdeRen_export.csv"));
            // Only the 22 from Cash to Food remains, with an empty field before the amount.
            Assert.Contains("Cash,Food,,22,", csv);
            Assert.DoesNotContain(",11,", csv);
            Assert.DoesNotContain(",33,", csv);
        }

        [Fact]
        public void ExportWithoutStoragePermissionAsksAgainThenSaysWhere()
        {
            var phone = AppPhone.Start();
            Open(phone, "settings_row_export");
            // Storage permission is refused before Done, so no file can be written.
            phone.Deny("WriteExternalStorage");

            Assert.Contains(Text.Current.PermissionStorageContent, phone.Tap("done_button"));
            // After OK on the first explanation the app shows its never-asked-again text, and
            // nothing is mailed.
            Assert.Contains(Text.Current.PermissionStorageNeverContent, phone.Dialog("OK"));
            Assert.Empty(phone.SentIntents);
        }

        [Fact]
        public void DebugScreenShowsLicencesAndDeviceIdStoresGroupsAddsAccountsAndMailsTheDump()
        {
            var phone = AppPhone.Start();
            var screen = Open(phone, "settings_row_developer");
            // With no premium licence the date shown is DateTime's minimum, 1/1/0001.
            Assert.Contains("\" Premium License: 1/1/0001\"", screen);
            Assert.Contains("#debug_deviceid_textView \"" + Settings.DeviceUid + "\"", screen);

            // A long tap puts the device id on the system clipboard.
            phone.LongTap("debug_deviceid_textView");
            var clipboard = (ClipboardManager)Application.Context.GetSystemService(Context.ClipboardService);
            Assert.Equal(Settings.DeviceUid, clipboard.PrimaryClip.GetItemAt(0).Text);

            Assert.Contains("-- toast \"", phone.Tap("force_abc_test_group_c_btn"));
            phone.Tap("force_abc_apr1_group_one_month_btn");
            var storage = IoCContainer.Container.Resolve<ISettingsStorage>();
            Assert.Equal(2, storage.GetInt("ABC2017MarchTestValueKey"));
            Assert.Equal(1, storage.GetInt("ABTest2017AprilGroupValueKey"));

            // Each tap adds one account, so the dump should hold two such rows.
            phone.Tap("debug_add_binance_account");
            phone.Tap("debug_add_binance_account");
            phone.Tap("done_btn");
            phone.Wait();

            Assert.Contains("EMAIL=[sync@mail.example]", phone.SentIntents.Single().ToString());
            var dump = File.ReadAllText(Path.Combine(phone.DataDir, "sdcard", "EvdeRen_export.csv"));
            // TrimEnd('\r') lets the check work whether lines end in CRLF or LF.
            Assert.Equal(2, dump.Split('\n').Count(l => l.StartsWith("RealBankAccount,") && l.TrimEnd('\r').EndsWith(",BankAccount")));
        }
    }
}
