using Android.App;
using Android.OS;
using EvdeRen.Data;

namespace EvdeRen.Droid
{
    /// <summary>
    /// Reached after a purchase by a user with no sync e-mail: it tells of the purchase.
    /// </summary>
    [Activity(Name = "com.torrovan.evderen.material.SignupActivity", Theme = "@style/ThemeLight")]
    public class SignupActivity : CustomActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (Intent.GetBooleanExtra("ShowSuccessfullPurchasePopup", false))
            {
                DialogHelper.ShowOkAlert(this, Text.Current.PurchaseSuccessful, "");
            }
        }
    }
}
