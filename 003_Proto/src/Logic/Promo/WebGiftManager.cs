/*
 * Decides when the web gift offer is shown and applies the gift through the web gift protocol,
 * keeping counters, timestamps and gifted emails in settings storage. NeedShowGiftInLeftMenu holds
 * the base conditions; NeedShowGift adds a limit of two showings at least a day apart, and
 * SetGiftShown advances both counters. ApplyGift remembers one caller callback, and OnGiftApplied
 * maps the server result to a WebGiftResponse, recording the email on success. Gifted emails are
 * kept in one string joined with semicolons.
 */
using System;
using EvdeRen.Logic;
using EvdeRen.Logic.License;
using Evderen.Services.CommonLogic.RemoteConfig;
using Logic.Promo.Protocol;
using Logic.RemoteConfig.Settings;
using Proto;
using Services.CommonLogic.Common;

namespace Logic.Promo
{
    public class WebGiftManager : IWebGiftManager
    {
        private readonly ILicenseManager licenseManager;
        private readonly ISettingsService settingsService;
        private readonly ISettingsStorage settingsStorage;
        private readonly IRemoteSetting<WebGift> giftRemoteSetting;
        private readonly IDateTimeService dateTimeService;
        private readonly IWebGiftProtocol webGiftProtocol;
        private Action<WebGiftResponse> response;

        public WebGiftManager(ILicenseManager licenseManager, IRemoteSetting<WebGift> giftRemoteSetting,
                              ISettingsService settingsService, ISettingsStorage settingsStorage,
                              IDateTimeService dateTimeService, IWebGiftProtocol webGiftProtocol)
        {
            this.webGiftProtocol = webGiftProtocol;
            this.dateTimeService = dateTimeService;
            this.giftRemoteSetting = giftRemoteSetting;
            this.settingsStorage = settingsStorage;
            this.settingsService = settingsService;
            this.licenseManager = licenseManager;
        }

        public const string WebGiftShownCounterKey = "WebGiftShownCounterStorageKey";
        public const string WebGiftShownTimestampKey = "WebGiftShownTimestampKey";
        public const string WebGiftEmailStringKey = "WebGiftEmailStringStorageKey";
        public const string WebGiftSuccessfullyAppliedKey = "WebGiftSuccessfullyAplied";
        
        public bool NeedShowGift()
        {
            // Fewer than two showings so far; SetGiftShown increments this counter.
            bool counterOk = settingsStorage.GetInt(WebGiftShownCounterKey) < 2;
            long lastTimestamp = settingsStorage.GetLong(WebGiftShownTimestampKey);
            // A stored value of zero means never shown. Days counts whole elapsed days, so a
            // showing at 10:00 allows the next one at 10:00 the following day but not at 09:00.
            bool ticksOk = lastTimestamp == 0 || (dateTimeService.Now - new DateTime(lastTimestamp)).Days >= 1;
            return NeedShowGiftInLeftMenu() && counterOk && ticksOk;
        }

        public bool NeedShowGiftInLeftMenu()
        {
            bool isEnabled = giftRemoteSetting.GetValue().Enabled;
            bool noLiecnse = !licenseManager.HasLicense;
            bool noEmailConfigured = string.IsNullOrEmpty(settingsService.EmailForSync);
            // Uses date parts only, so a first start at 23:00 on day 1 passes from day 8 onward.
            bool is7DaysPassed = (dateTimeService.Now.Date - settingsService.FirstTimeAppStartDateTime.Date).TotalDays >= 7f;
            // SetGiftedEmail sets this after a successful apply, which hides the offer.
            bool hasNotUsedGiftEmail = !settingsStorage.GetBool(WebGiftSuccessfullyAppliedKey);
            
            return isEnabled && noLiecnse && noEmailConfigured && is7DaysPassed && hasNotUsedGiftEmail;
        }

        public void SetGiftShown()
        {
            int giftShownCounter = settingsStorage.GetInt(WebGiftShownCounterKey);
            giftShownCounter++;
            settingsStorage.SetInt(WebGiftShownCounterKey, giftShownCounter);
            // Stores dateTimeService.Ticks, which NeedShowGift reads back as a DateTime to measure
            // the gap since the last showing.
            settingsStorage.SetLong(WebGiftShownTimestampKey, dateTimeService.Ticks);
        }

        public bool IsEmailGifted(string email)
        {
            string emailString = settingsStorage.GetString(WebGiftEmailStringKey);
            // Substring search over the whole joined string, using String.Contains, which is
            // ordinal and case-sensitive.
            return !String.IsNullOrEmpty(emailString) && emailString.Contains(email);
        }

        public void ApplyGift(string email, string language, Action<WebGiftResponse> response)
        {
            // Only one callback is kept. A second ApplyGift before the first completes replaces
            // it, and both completions then go to the newer callback.
            this.response = response;
            webGiftProtocol.ApplyWebGift(email, language, OnGiftApplied);
        }

        private void SetGiftedEmail(string email)
        {
            string emailString = settingsStorage.GetString(WebGiftEmailStringKey);
            // Each entry gets a leading semicolon, so the stored string looks like ";a@x;b@y".
            emailString += (";" + email);
            settingsStorage.SetString(WebGiftEmailStringKey, emailString);
            settingsStorage.SetBool(WebGiftSuccessfullyAppliedKey, true);
        }

        private void OnGiftApplied(ApplyWebGiftCompletedEventArgs args)
        {
            // With no response (no connection, server error) the caller hears Error.
            if(args.HasResponse)
            {
                Result result = args.Response.Result;
                if(result == Result.GiftApplied)
                {
                    // The email recorded is the one echoed in the server response, not the
                    // argument that was passed to ApplyGift.
                    SetGiftedEmail(args.Response.Email);
                    response.SafeRaise(WebGiftResponse.Ok);
                }
                else if (result == Result.GiftAlreadyApplied)
                {
                    response.SafeRaise(WebGiftResponse.AlreadyOwned);
                }
                else if (result == Result.EmailExists)
                {
                    response.SafeRaise(WebGiftResponse.EmailExists);
                }
                else
                {
                    response.SafeRaise(WebGiftResponse.Error);
                }
            }
            else
            {
                response.SafeRaise(WebGiftResponse.Error);
            }
        }

        public void DeleteEmailFromGifted(string email)
        {
            string emailString = settingsStorage.GetString(WebGiftEmailStringKey);
            // Case-insensitive, unlike IsEmailGifted; only the first match is removed.
            int result = emailString.IndexOf(email, StringComparison.InvariantCultureIgnoreCase);
            if (result  != -1)
            {
                // Removes the separator in front of the match along with the email. For
                // ";a@x;b@y", deleting "b@y" finds index 5 and removes four characters from index
                // 4, leaving ";a@x". A match at index 0 has no separator before it, so only the
                // email is removed.
                emailString = result != 0 ? emailString.Remove(result - 1, 1 + email.Length) : emailString.Remove(result, email.Length);
            }
            // Writes the string back even when nothing matched.
            settingsStorage.SetString(WebGiftEmailStringKey, emailString);
        }
    }
}
