using System.Globalization;

namespace EvdeRen.Data
{
    /// <summary>
    /// The app's texts in English, one property per text.
    /// </summary>
    public class Text
    {
        /// <summary>
        /// One shared instance. Every text is a fixed literal, so there is no state to keep per
        /// caller.
        /// </summary>
        public static Text Current { get; } = new Text();

        /// <summary>
        /// Always "en", whatever the device's language.
        /// </summary>
        public static string Language
        {
            get { return "en"; }
        }

        public static NumberFormatInfo CurrentNumberFormat
        {
            // Formatting is invariant on every device: 1234.5 with "N2" prints "1,234.50", with a
            // comma group separator and a dot for decimals.
            get { return CultureInfo.InvariantCulture.NumberFormat; }
        }

        /// <summary>
        /// Properties are kept in alphabetical order by name.
        /// </summary>
        public string Accounts => "Accounts";
        public string Amount => "Amount";
        /// <summary>
        /// Together with Daily, Weekly, BiWeekly, OnceInFourWeeks, Monthly and Quarterly, this
        /// labels every RecurringType value except NotSet.
        /// </summary>
        public string Annualy => "Annually";
        public string Balance => "Balance";
        public string BiWeekly => "Every two weeks";
        public string Budget => "Budget";
        public string CancelButton => "Cancel";
        public string Capital => "Capital";
        public string ConfirmPasscode => "Confirm passcode";
        public string ConfirmPasscodeCancel => "Enter passcode to turn it off";
        public string Conglaturation => "Congratulations!";
        public string CreateAccountToPayDebt => "Create an account to pay off the debt";
        public string Daily => "Daily";
        /// <summary>
        /// A format string with one slot, so callers pass exactly one argument.
        /// </summary>
        public string DebtLeftToPay => "Left to pay: {0}";
        public string DebtReturn => "Debt return";
        public string DeleteRecurrence => "Delete the following repeats too?";
        public string DeleteRecurrenceTitle => "Repeating transaction";
        public string DevicesLimitExceeded => "Too many devices for this account";
        public string EmailAlreadyInUse => "This e-mail is already in use";
        public string EmailNotExists => "No account with this e-mail";
        public string EmptyAccount => "No transactions yet";
        public string EmptySource => "No income yet";
        public string End => "End";
        public string EnterAmount => "Enter an amount";
        public string EnterPasscode => "Enter passcode";
        /// <summary>
        /// Expense2 and Income2 are singular labels. ExpenseLbl and Income3 are plural.
        /// </summary>
        public string Expense2 => "Expense";
        public string ExpenseLbl => "Expenses";
        public string Export => "Export";
        public string ExportAmountConverted => "Converted amount";
        public string ExportCurrency => "Currency";
        public string ExportCurrencyOfConvertion => "Converted currency";
        public string ExportCurrentAmount => "Current amount";
        public string ExportData => "Date";
        public string ExportExternalStorageError => "Could not write the export file";
        public string ExportMailSubject => "EvdeRen export";
        public string ExportName => "Name";
        public string ExportProgress => "Exporting...";
        public string ExportReceivedToDate => "Received to date";
        public string ExportType => "Type";
        public string Feed => "Feed";
        public string From => "From";
        public string FromDateShouldBeEarlier => "The start date must be earlier than the end date";
        public string GiftAlreadyApplied => "The gift was already applied to this e-mail";
        public string GiftApplied => "The gift is yours!";
        public string GiftEmailPrompt => "Enter your e-mail to get the gift";
        public string GiftLeftMenuGetIt => "Get a gift";
        /// <summary>
        /// Three slots, in order: what moved, the goal, and where it went. Passing fewer arguments
        /// makes string.Format throw.
        /// </summary>
        public string GoalClosedMessage => "{0} from the goal {1} moved to {2}";
        public string Help => "Help";
        public string HelpText => "Add your accounts, incomes and expenses, then record each transaction. The main screen shows your balance and what you can still spend in this period.";
        public string IamEvdeRenUser => "I already use EvdeRen";
        public string Icon => "Icon";
        public string Income2 => "Income";
        public string Income3 => "Incomes";
        public string IncompatibleVersion => "Please update the app";
        public string InvalidEmail => "Please enter a valid e-mail";
        public string Monthly => "Monthly";
        public string NetIncome => "Net income";
        public string Never => "Never";
        public string No => "No";
        public string NoInternetConnection => "No internet connection";
        public string None => "None";
        public string Note => "Note";
        public string OnceInFourWeeks => "Every four weeks";
        public string PasscodeConfirmationDiffers => "Passcodes differ, try again";
        public string Periodicity => "Periodicity";
        public string PermissionStorageContent => "Storage access is needed to save the export file";
        public string PermissionStorageNeverContent => "Allow storage access in the system settings to export";
        public string PermissionStorageTitle => "Storage access";
        public string Planned => "Left to spend";
        public string PremiumBtnCategoriesTitle => "More categories with Premium";
        public string PremiumBtnFamilyTitle => "Family budget with Premium";
        public string PremiumBtnPromoTitle => "Renew Premium";
        public string PremiumBtnStatisticTitle => "Full statistics with Premium";
        public string PremiumBtnSyncTitle => "Sync with Premium";
        public string PremiumBtnTagsTitle => "Tags with Premium";
        public string PremiumProsBudget => "Budget for every category";
        public string PremiumProsCategories => "Unlimited categories";
        public string PremiumProsDebts => "Debts and reminders";
        public string PremiumProsStats => "Full statistics";
        public string PremiumProsSync => "Sync between devices";
        public string PremiumProsTags => "Tags";
        public string PremiumVersion => "Premium version";
        public string Profile => "Profile";
        public string PurchaseSuccessful => "Thank you! Premium is yours";
        public string Quarterly => "Quarterly";
        public string RateUs => "Rate us";
        public string RepeatEveryTitle => "Repeat every";
        /// <summary>
        /// Holds the same English text as RepeatEveryTitle.
        /// </summary>
        public string RepeatEveryTitle2ndForm => "Repeat every";
        public string SavingChanges => "Saving changes...";
        public string SelectAll => "Select all";
        public string SelectSourceCategory => "Select an account";
        public string ServerError => "Server error, try again later";
        public string SetPasscode => "Set passcode";
        public string Settings => "Settings";
        /// <summary>
        /// Three slots. Formatting with "A", "B" and "C" gives "A: B C".
        /// </summary>
        public string SmsContentTextNotification => "{0}: {1} {2}";
        public string SmsContentTitle => "Bank SMS recognised";
        public string SmsToolBarTitle => "SMS";
        public string SmsWelcomeText => "EvdeRen can read your bank SMS and add transactions for you";
        public string Spendings => "Spent";
        public string SpendingsForDay => "Day check";
        public string SpendingsHistory => "History";
        public string Start => "Start";
        public string Statistics => "Statistics";
        public string TagsTitle => "Tags";
        public string TimePeriod => "Time period";
        public string To => "To";
        public string ToTry => "Try";
        public string TransactionDestAccountTitle => "To account";
        public string TransactionDestExpenseTitle => "To expense";
        public string TransactionRemoved => "Transaction removed";
        public string TransactionSourceTitle => "From account";
        public string Transfer => "Transfer";
        public string Unlimited => "Unlimited";
        public string UseDiscount => "Use the discount";
        public string Weekly => "Weekly";
        public string WrongCredential => "Wrong e-mail or password";
        public string WrongPasscode => "Wrong passcode";
        public string Yes => "Yes";
    }
}
