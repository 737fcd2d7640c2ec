using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using EvdeRen.Data;
using EvdeRen.Logic;
using EvdeRen.Logic.Categories;

namespace EvdeRen.Droid
{
    /// <summary>
    /// The amount, note and date of one transaction; in repeat mode a copy of it, dated now, is
    /// saved instead. The result carries the saved transaction's uid and the dates (ticks) whose
    /// cards change.
    /// </summary>
    [Activity(Name = "com.torrovan.evderen.material.EditTransactionActivity",
        Theme = "@style/GreenThemeAddTrans",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class EditTransactionActivity : CustomActivity
    {
        private ITransactionController transactionController;
        private Transaction transaction;
        private bool repeat;
        private DateTime date;
        private EditText amountText;
        private EditText noteText;
        private TextView dateText;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            transactionController = IoCContainer.Container.Resolve<ITransactionController>();
            transaction = transactionController.Get(Intent.GetStringExtra("EditTransactionExtra_TransactionUid"));
            // An unknown uid closes the screen without setting a result.
            if (transaction == null)
            {
                Finish();
                return;
            }
            repeat = Intent.GetBooleanExtra("EditTransactionActivityRepeatTransaction", false);
            // Repeat mode dates the copy now. Editing keeps the original date and time.
            date = repeat ? DateTime.Now : transaction.Date;

            SetContentView(Resource.Layout.edit_transaction_activity);
            var categoryController = IoCContainer.Container.Resolve<ICategoryUiController>();
            FindViewById<TextView>(Resource.Id.addTransactionSourceTextView).Text = categoryController.Get(transaction.SourceUid)?.Name;
            FindViewById<TextView>(Resource.Id.addTransactionDestTextView).Text = categoryController.Get(transaction.DestinationUidVer2)?.Name;
            amountText = FindViewById<EditText>(Resource.Id.textAmount);
            amountText.Text = transaction.SourceAmount.ToString("0.##", Text.CurrentNumberFormat);
            new AmountEditTextDecorator(amountText);
            noteText = FindViewById<EditText>(Resource.Id.transactions_list_note);
            noteText.Text = transaction.Note;
            dateText = FindViewById<TextView>(Resource.Id.textDate);
            dateText.Click += (sender, e) => ShowChooseDateAlert(chosen =>
            {
                // A chosen day keeps the current time of day.
                date = chosen.Date + date.TimeOfDay;
                ShowDate();
            });
            ShowDate();

            FindViewById(Resource.Id.editTransactionCloseBtn).Click += (sender, e) =>
            {
                SetResult(Result.Canceled);
                Finish();
            };
            FindViewById(Resource.Id.editTransactionDoneBtn).Click += OnDoneBtnClick;
        }

        private void ShowDate()
        {
            dateText.Text = date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A new amount keeps the transaction's rate between its source and destination amounts.
        /// </summary>
        private void OnDoneBtnClick(object sender, EventArgs e)
        {
            decimal amount;
            // Unparseable, zero and negative amounts are refused.
            if (!decimal.TryParse(amountText.Text, NumberStyles.Number, Text.CurrentNumberFormat, out amount) || amount <= 0)
            {
                DialogHelper.ShowOkAlert(this, Text.Current.EnterAmount, "");
                return;
            }

            // The date is captured first because, when editing, saved is the same object and its
            // Date is overwritten below.
            var oldDate = transaction.Date;
            var saved = repeat
                ? new Transaction
                {
                    SourceUid = transaction.SourceUid,
                    DestinationUidVer2 = transaction.DestinationUidVer2,
                    TransactionType = transaction.TransactionType,
                    IsComplete = transaction.IsComplete,
                    TagLine = transaction.TagLine
                }
                : transaction;
            // This must run before SourceAmount is replaced, since it reads the old value. Source
            // 100 and destination 5000 with a new amount of 150 give 7500. With a zero source
            // amount, the destination takes the amount as is.
            saved.DestinationAmount = transaction.SourceAmount == 0 ? amount : Math.Round(transaction.DestinationAmount * amount / transaction.SourceAmount, 2);
            saved.SourceAmount = amount;
            saved.Note = noteText.Text;
            saved.Date = date;
            if (repeat)
                transactionController.Create(saved);
            else
                transactionController.Update(saved);

            var intent = new Intent();
            // The uid is read after Create or Update has run.
            intent.PutExtra("EditTransactionExtra_TransactionUid", saved.Uid);
            // Both the old and new dates are sent so both cards refresh. In repeat mode, the old
            // date is the original transaction's date.
            intent.PutExtra("EditTransactionExtra_DatesToUpdate", new[] { oldDate.Ticks, date.Ticks });
            SetResult(Result.Ok, intent);
            Finish();
        }
    }
}
