/*
 * Hosts a DailyBillFragment for the day before today on a portrait screen. Its toolbar serves as
 * the action bar, titled with the spendings-for-day text, with an up button that leads back to
 * MainScreenActivity.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;

namespace EvdeRen.Droid
{
    [Activity(Name = "com.torrovan.evderen.material.DailyBillSingleActivity",
        Theme = "@style/ThemeLight",
        ParentActivity = typeof(MainScreenActivity),
        LaunchMode = Android.Content.PM.LaunchMode.SingleTop,
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    [MetaData("android.support.PARENT_ACTIVITY", Value = "com.torrovan.evderen.material.MainScreenActivity")]
    public class DailyBillSingleActivity : CustomActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.DailyBillSingleActivity);

            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.Title = Data.Text.Current.SpendingsForDay;
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            // Yesterday comes from the device clock at creation time and keeps the current time of
            // day.
            DateTime yesterday = DateTime.Now.AddDays(-1);
            var dailyBillFragment = DailyBillFragment.NewInstancse(yesterday);

            // Add runs only on first creation; after recreation the fragment manager
            // restores this fragment itself.
            if (bundle == null)
            {
                SupportFragmentManager.BeginTransaction()
                    .Add(Resource.Id.DailyBillFragment, dailyBillFragment)
                    .Commit();
            }
        }
    }
}
