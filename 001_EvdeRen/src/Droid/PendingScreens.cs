using Android.Content;

namespace EvdeRen.Droid
{
    // TEMPORARY: these stand for screens that are still being written; each goes when its screen
    // joins the build.
    public class FeedActivity : CustomActivity
    {
        public static Intent GetIntent(Context context)
        {
            return new Intent(context, typeof(FeedActivity));
        }
    }

    public class DailyBillSingleActivity : CustomActivity
    {
    }

    public class PayOffDebtTransactionActivity : CustomActivity
    {
        public static Intent GetIntent(Context context, string debtTransactionUid)
        {
            return new Intent(context, typeof(PayOffDebtTransactionActivity)).PutExtra("pay_off_debt_transaction_id", debtTransactionUid);
        }
    }
}
