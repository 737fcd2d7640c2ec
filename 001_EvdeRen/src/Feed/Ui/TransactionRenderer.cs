using Android.Views;
using Android.Widget;
using EvdeRen.Data;
using EvdeRen.Droid;
using Feed.Ui.Interfaces;
using Logic.Feed.Cards;

namespace Feed.Ui
{
    /// <summary>
    /// A transaction, or a debt with what is left to pay; a tap opens it for editing.
    /// </summary>
    public class TransactionRenderer : FeedRenderer
    {
        private readonly TextView sourceView;
        private readonly TextView destinationView;
        private readonly TextView amountView;
        private readonly TextView noteView;
        private readonly TextView debtView;
        private string transactionUid;

        public TransactionRenderer(View itemView, IGoalManagementActivity activity) : base(itemView)
        {
            sourceView = itemView.FindViewById<TextView>(Resource.Id.history_card_transaction_source);
            destinationView = itemView.FindViewById<TextView>(Resource.Id.history_card_transaction_destination);
            amountView = itemView.FindViewById<TextView>(Resource.Id.history_card_transaction_amount);
            noteView = itemView.FindViewById<TextView>(Resource.Id.history_card_transaction_comment);
            debtView = itemView.FindViewById<TextView>(Resource.Id.at_debts_info_view);
            // Reads transactionUid when clicked, because view holders are recycled across rows.
            itemView.Click += (sender, e) => activity.ShowEditTransactionActivity(transactionUid);
        }

        public override void Bind(ICard card)
        {
            var transactionCard = (TransactionCard)card;
            transactionUid = transactionCard.Transaction.Uid;
            sourceView.Text = transactionCard.Source?.Name;
            destinationView.Text = transactionCard.Destination?.Name;
            // Shown in the source currency. With no source category the currency part stays empty.
            amountView.Text = FormatAmount(transactionCard.Transaction.SourceAmount, transactionCard.Source?.CurrencyId);
            noteView.Text = transactionCard.Transaction.Note;

            var debtCard = card as DebtCard;
            // Visibility is set on every bind, so a recycled debt row does not keep its debt line
            // when it shows a plain transaction.
            debtView.Visibility = debtCard == null ? ViewStates.Gone : ViewStates.Visible;
            if (debtCard != null)
                debtView.Text = string.Format(Text.Current.DebtLeftToPay, FormatAmount(debtCard.LeftToPay, debtCard.CurrencyId));
        }
    }
}
