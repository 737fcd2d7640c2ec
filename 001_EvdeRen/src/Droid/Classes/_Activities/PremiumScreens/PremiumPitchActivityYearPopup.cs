/*
 * Activity for the premium year pitch popup. OnCreate lets the base resolve services, then sets
 * and binds the layout and finds the buttons view. It fills six feature rows with coloured check
 * icons and texts, tells the buttons view it was opened from YearOnceSucessToUnlimited, and routes
 * a successful purchase to the base handler. The close button sets Canceled and finishes.
 */
using Android.App;
using Android.Widget;
using EvdeRen.Data;
using EvdeRen.Droid.Classes._Activities.PremiumScreens.PremiumButtons;
using EvdeRen.Premium;
using Com.Lilarcor.Cheeseknife;

namespace EvdeRen.Droid.Classes._Activities.PremiumScreens
{
    [Activity(Name = "com.torrovan.evderen.material.PremiumPitchActivityYearPopup",
        Theme = "@style/ThemeLight",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    [MetaData("android.support.PARENT_ACTIVITY", Value = "com.torrovan.evderen.material.MainScreenActivity")]
    public class PremiumPitchActivityYearPopup : PremiumPitchActivityBase
    {
        [InjectView(Resource.Id.closeBtn)]
        private ImageButton closeBtn;
        [InjectView(Resource.Id.title)]
        private TextView title;
        [InjectView(Resource.Id.pros_categories)]
        private PitchDescriptionRowView categoriesTxt;
        [InjectView(Resource.Id.pros_budget)]
        private PitchDescriptionRowView budgetTxt;
        [InjectView(Resource.Id.pros_stat)]
        private PitchDescriptionRowView statTxt;
        [InjectView(Resource.Id.pros_tags)]
        private PitchDescriptionRowView tagsTxt;
        [InjectView(Resource.Id.pros_debts)]
        private PitchDescriptionRowView debtTxt;
        [InjectView(Resource.Id.pros_sync)]
        private PitchDescriptionRowView syncTxt;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.PremiumPitchYearPopup);
            // Injection needs the content view in place, so these two calls cannot be swapped.
            Cheeseknife.Inject(this);

            // Must follow SetContentView; the generic lookup expects the layout's view to be a
            // PremiumButtonsViewBase.
            premiumButtonsView = FindViewById<PremiumButtonsViewBase>(Resource.Id.premiumButtonsView);

            SetupTexts();
            // Tells the buttons view which screen opened it, before the success handler is
            // attached.
            premiumButtonsView.SetFromScreen(PremiumFromScreenEnum.YearOnceSucessToUnlimited);
            premiumButtonsView.SuccessfullPurchase += HandleSucessfullPurchase;

            title.Text = Text.Current.PremiumVersion;

            closeBtn.Click += OnCloseBtn;
        }

        private void SetupTexts()
        {
            // Each row gets its own tinted check icon before its text is set.
            categoriesTxt.SetImage(Resource.Drawable.ic_check_white_18dp_darkcopy);
            budgetTxt.SetImage(Resource.Drawable.ic_check_white_18dp);
            statTxt.SetImage(Resource.Drawable.ic_check_white_18dp_olive);
            tagsTxt.SetImage(Resource.Drawable.ic_check_white_18dp_magenta);
            debtTxt.SetImage(Resource.Drawable.ic_check_white_18dp_darksalmonlight);
            syncTxt.SetImage(Resource.Drawable.ic_check_white_18dp_gray);
            
            categoriesTxt.SetText(Text.Current.PremiumProsCategories);
            budgetTxt.SetText(Text.Current.PremiumProsBudget);
            statTxt.SetText(Text.Current.PremiumProsStats);
            tagsTxt.SetText(Text.Current.PremiumProsTags);
            debtTxt.SetText(Text.Current.PremiumProsDebts);
            syncTxt.SetText(Text.Current.PremiumProsSync);

            FixSizeFor480x800();
        }

        private void FixSizeFor480x800()
        {
            // The string resource is resolved per device configuration; only the "hdpi" value
            // shrinks the text of all six rows.
            var densityBucket = Resources.GetString(Resource.String.densityBucket);
            if (densityBucket == "hdpi") // 480x800 devices
            {
                categoriesTxt.DecreaseTextSize();
                budgetTxt.DecreaseTextSize();
                statTxt.DecreaseTextSize();
                tagsTxt.DecreaseTextSize();
                debtTxt.DecreaseTextSize();
                syncTxt.DecreaseTextSize();
            }
        }
    }
}
