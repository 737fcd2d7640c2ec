/*
 * Sends invitation emails and checks whether an email qualifies for a free month, using the
 * generated invites client it inherits. It also decides when the bonus screen is due. Settings and
 * the license manager are resolved from the IoC container when the object is created. Each async
 * call passes the caller's callback as user state, and the handlers attached in the constructor
 * cast it back and invoke it.
 */
using System;
using System.Collections.Generic;
using Proto;
using EvdeRen.Logic.License;

namespace EvdeRen.Logic
{
	public class InvitesService : InvitesServiceClient, IInvitesService
	{
		private readonly ISettingsService _settingsService = IoCContainer.Container.Resolve<ISettingsService>();
		private readonly ILicenseManager _licenseManager = IoCContainer.Container.Resolve<ILicenseManager>();

		public InvitesService()
		{
			CheckEmailCompleted += OnCheckEmailCompleted;
			SendInvitesCompleted += OnSendInvitesCompleted;
		}

		public bool NeedShowBonusScreenForNewUsers
		{
			get
			{
				return false;
			}
		}

		public bool NeedShowBonusScreenForOldUsers
		{
			get
			{
				// The screen shows only once the stored date has passed and while there is no
				// license. A stored MaxValue never passes.
				return DateTime.Now > _settingsService.DateForBonusScreen && !_licenseManager.HasLicense;
			}
		}

		public void ResetDateForBonusScreen()
		{
			_settingsService.DateForBonusScreen = DateTime.MaxValue;
		}

		public void UpdateDateForBonusScreen()
		{
			// Without a license this is 13:00 fourteen days after today, whatever the current
			// hour. With a license the screen is pushed out forever.
			_settingsService.DateForBonusScreen = !_licenseManager.HasLicense ? DateTime.Now.Date.AddDays(14).AddHours(13) : DateTime.MaxValue;
		}

		public void SendInvites(string fromEmail, IEnumerable<string> toEmails, Action<bool> callback)
		{
			var request = InviteRequest.CreateBuilder();
			request.SetFromEmail(fromEmail);
			request.AddRangeToEmails(toEmails);
			// An application language of "default" means the system language is sent.
			request.SetLanguage(_settingsService.ApplicationLanguage == "default" ? _settingsService.SystemLanguage : _settingsService.ApplicationLanguage);
			SendInvitesAsync(request.BuildPartial(), callback);
		}

		private static void OnSendInvitesCompleted(object sender, SendInvitesCompletedEventArgs e)
		{
			var callback = e.UserState as Action<bool>;
			// Success needs both an OK result and a response. A callback that is not an
			// Action<bool> comes through as null.
			callback.SafeRaise((int)e.Result == (int)Result.OK && e.HasResponse);
		}

		public void CheckFreeMonthAvailability(string email, Action<bool, bool> callback)
		{
			var request = CheckEmailRequest.CreateBuilder();
			request.SetEmail(email);
			CheckEmailAsync(request.BuildPartial(), callback);
		}

		private static void OnCheckEmailCompleted(object sender, CheckEmailCompletedEventArgs e)
		{
			var callback = e.UserState as Action<bool, bool>;
			// Any failure reports (false, false) rather than skipping the callback.
			if (e.HasResponse && (int)e.Result == (int)Result.OK)
			{
				callback.SafeRaise(e.Response.InviteReceived, e.Response.CanSendInvite);
			}
			else
			{
				callback.SafeRaise(false, false);		
			}
		}

	}
}
