/*
 * Decides whether the sale screen and its notification are due, and never shows them to licensed
 * or Pro-activated users. Before the sale has been shown, it is offered from the fourth day after
 * first start. Once SaleShownDate is recorded, the screen stays up for 24 hours from that moment.
 */
using System;
using EvdeRen.Logic.License;
using EvdeRen.Data.Entities;

namespace EvdeRen.Logic
{
	public class SaleService : ISaleService
	{
		#region setup

		private const int daysPassedTillSale = 4;

		private readonly ISettingsService settingsService;
		private readonly ILicenseManager licenseManager;

		public SaleService(ISettingsService settingsService, ILicenseManager licenseManager)
		{
			this.settingsService = settingsService;
			this.licenseManager = licenseManager;
		}

		#endregion

		public bool NeedShowSale
		{
			get
			{
				if(licenseManager.HasLicense || settingsService.ProActivated)
					return false;

				//Проверяем, находимся ли мы в данный момент на экране распродажи
				if (settingsService.SaleShownDate != DateTime.MinValue)
				{
					var now = DateTime.Now;
					var saleShownDate = settingsService.SaleShownDate;

					// A recorded show time later than now hides the sale.
					if (saleShownDate > now)
						return false;

					return saleShownDate.AddDays(1) > now;
				}

				//Проверяем, должны ли мы впервые показать распродажу
				var passedDays = DateTime.Now.Subtract(DateForSale).TotalDays;

				// If the first start is on day D, DateForSale is D+4 at midnight. The sale then
				// shows until three full days have passed, that is until D+7 at midnight.
				return DateTime.Now.Date >= DateForSale && passedDays <= 3;
			}
		}

		public bool ShowSaleNotification
		{
			get 
			{
				return !licenseManager.HasLicense && !settingsService.ProActivated && settingsService.SaleShownDate == DateTime.MinValue && !settingsService.IsSaleShown; 
			}
		}

		public DateTime DateForSale
		{
			get
			{
				// Truncated to midnight, so the hour of first start has no effect.
				return settingsService.FirstTimeAppStartDateTime.AddDays(daysPassedTillSale).Date;
			}
		}
	}
}
