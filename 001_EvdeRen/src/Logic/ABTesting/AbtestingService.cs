/*
 * Decides which A/B test groups the user belongs to and stores each choice in settings storage, so
 * later calls read the same value. Random draws from 1 to 100 are compared against percents or
 * bands. One test is drawn once and then read back; another is assigned by
 * SetTestGroupForUserMarch2017 and read by its getter, which can force group A. Remote settings
 * supply the percents, and a disabled setting counts as 0 percent. Several flags return fixed
 * values.
 */
namespace EvdeRen.Logic.ABTesting
{
    using System;

    using EvdeRen.Data.ABTesting;

    using Com.AampSoftware.Tenjin;

    using global::Logic.ABTesting;
    using global::Logic.RemoteConfig.Settings;
    using global::Logic.SaleSpace;

    using EvdeRen.Data;
    using EvdeRen.Data.Common;
    using static EvdeRen.Droid.CKApp;
    using EvdeRen.Droid.Utils;
    using EvdeRen.Logic.License;

    using Android.App;
    using Android.Content;
    using Android.OS;

    using EvdeRen.Droid.Classes._Activities.Common;

    using Flurry.Analytics;

    using Java.Lang;

    using Evderen.Services.CommonLogic.RemoteConfig;
    using Exception = System.Exception;

    public class AbTestingService : IAbTestingService
    {
        private const string TrialSubscriptionAbTestValueKey = "TrialSubscriptionAbTestValueKey";

        private const string TrialLastSnippetAbTestValueKey = "TrialLastSnippetAbTestValueKey";

        private const string TrialLastSnippetAbTestAlreadyDefinedKey = "TrialLastSnippetAbTestAlreadyDefinedKey";

        /// <summary>
        /// Must match the strings in DebugActivity, whose buttons write these keys directly to
        /// force a group.
        /// </summary>
        private const string ABC2017MarchTestValueKey = "ABC2017MarchTestValueKey";

        private const string ABTest2017AprilGroupValueKey = "ABTest2017AprilGroupValueKey";

        private readonly ISettingsStorage settingsStorage;

        private readonly IRemoteSetting<AutoRenewableABTestPercent> abPercentSetting;

        private readonly IRemoteSetting<LastSnippetTrialABTestPercent> lastSnippetTrialPercentSetting;

        private readonly IAndroidUtils androidUtils;

        private readonly ISaleManager saleManager;

        private readonly ISaleService saleService;

        public AbTestingService(ISettingsStorage settingsStorage,
            IRemoteSetting<AutoRenewableABTestPercent> abPercentSetting,
            IRemoteSetting<LastSnippetTrialABTestPercent> lastSnippetTrialPercentSetting,
            IAndroidUtils androidUtils,
            ISaleManager saleManager,
            ISaleService saleService)
        {
            this.saleService = saleService;
            this.saleManager = saleManager;
            this.androidUtils = androidUtils;
            this.lastSnippetTrialPercentSetting = lastSnippetTrialPercentSetting;
            this.abPercentSetting = abPercentSetting;
            this.settingsStorage = settingsStorage;
        }

        public bool ShowNewPremiumScreen()
        {
            return true;
        }

        public bool ShowNewPrices()
        {
            return false;
        }

        public bool IsLastSnippetTrial()
        {
            // The separate AlreadyDefined flag tells a stored false apart from no stored value.
            // The draw therefore happens once, and later calls return the saved result.
            bool valueIsAlreadyDefined =
                this.settingsStorage.GetBool(TrialLastSnippetAbTestAlreadyDefinedKey);
            bool isLastSnippetTrial = false;

            if (valueIsAlreadyDefined)
            {
                isLastSnippetTrial =
                    this.settingsStorage.GetBool(AbTestingService.TrialLastSnippetAbTestValueKey);
            }
            else
            {
                // Draws a number from 1 to 100 and joins the test when the draw is at most the
                // percent. With 30, draws 1–30 give true and 31–100 give false; with 0 or a
                // disabled setting no draw qualifies, and with 100 every draw does.
                isLastSnippetTrial = GetRandomInt() <= GetLastSnippetTrialPercent();
                this.settingsStorage.SetBool(TrialLastSnippetAbTestAlreadyDefinedKey, true);
                this.settingsStorage.SetBool(TrialLastSnippetAbTestValueKey, isLastSnippetTrial);
            }

            return isLastSnippetTrial;
        }

        public bool IsPurchasesRenewable()
        {
            return false;
        }

        /// <summary>
        /// Gets the percent of testing users.
        /// </summary>
        /// <returns>The percent.</returns>
        private int GetLastSnippetTrialPercent()
        {
            LastSnippetTrialABTestPercent remoteSetting = this.lastSnippetTrialPercentSetting.GetValue();

            if (!remoteSetting.Enabled)
            {
                return 0;
            }

            return remoteSetting.Percent;
        }

        private int GetRenewablePurchasePercent()
        {
            AutoRenewableABTestPercent remoteSetting = this.abPercentSetting.GetValue();

            if (!remoteSetting.Enabled)
            {
                return 0;
            }

            return remoteSetting.Percent;
        }

        public ABCTest2017MarchGroup GetTestGroupForUserMarch2017()
        {
            // && binds tighter than ||, so group A is forced when the package is installed, or
            // when a sale is enabled and NeedShowSale is false.
            if (this.androidUtils.IsAppInstalled(Application.Context,
                    "ru.ixritec.mw3") ||
                this.saleManager.IsSaleEnabled() &&
                !this.saleService.NeedShowSale)
            {
                return ABCTest2017MarchGroup.GroupA;
            }

            return (ABCTest2017MarchGroup)this.settingsStorage.GetInt(AbTestingService.ABC2017MarchTestValueKey);
        }

        public void SetTestGroupForUserMarch2017(bool none = false)
        {
            if (none)
            {
                // 3 stands for no group. The getter casts it to the enum like any other stored
                // value.
                this.settingsStorage.SetInt(AbTestingService.ABC2017MarchTestValueKey, 3);
                return;
            }

            var randomInt = this.GetRandomInt();
            var abcTestValueKey = ABCTest2017MarchGroup.GroupA;
            // Bands over 1–100: 1–32 give group A (32 values), 33–65 give group B (33 values) and
            // 66–100 give group C (35 values). A draw of 50 lands in B.
            if (randomInt < 33)
            {
                abcTestValueKey = ABCTest2017MarchGroup.GroupA;
            }
            else if (randomInt >= 33 && randomInt < 66)
            {
                abcTestValueKey = ABCTest2017MarchGroup.GroupB;
            }
            else
            {
                abcTestValueKey = ABCTest2017MarchGroup.GroupC;
            }

            this.settingsStorage.SetInt(AbTestingService.ABC2017MarchTestValueKey, (int)abcTestValueKey);
        }

        private int GetRandomInt()
        {
            var rand = new System.Random();
            // The upper bound of Next is exclusive, so results run from 1 to 100. A new Random is
            // created on every call.
            return rand.Next(1, 101);
        }

        public ABTest2017AprilGroup GetTestGroup2017April()
        {
            return (ABTest2017AprilGroup)this.settingsStorage.GetInt(ABTest2017AprilGroupValueKey);
        }

        public void SetTestGroup2017April()
        {
            // Always stores 2, the same value that DebugActivity's ThreeMonth button writes. The
            // getter above casts whatever int is stored.
            this.settingsStorage.SetInt(ABTest2017AprilGroupValueKey, 2);
        }
    }
}
