using System;

namespace EvdeRen.Logic
{
    /// <summary>
    /// Asks for the passcode each time the app comes to the foreground while one is set.
    /// </summary>
    public class ApplicationController : IApplicationController
    {
        private readonly ISettingsService settingsService;

        public ApplicationController(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public event Action ShowRateUsAlert = delegate { };
        public event Action ShowPasscodeRequest = delegate { };

        public void AppRestore()
        {
            if (!string.IsNullOrEmpty(settingsService.PasscodeValue))
            {
                ShowPasscodeRequest();
            }
        }
    }
}
