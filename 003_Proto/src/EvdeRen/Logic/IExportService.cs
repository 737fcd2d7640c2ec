using System.Collections.Generic;
using System.Threading.Tasks;
using EvdeRen.Data;
using Evderen.Services.CommonLogic.Common;

namespace EvdeRen.Logic
{
	/// <summary>
	/// Builds the CSV export off the calling thread and hands it over through ExportToCSVCompleted.
	/// </summary>
	public interface IExportService
	{
		event System.Action<string> ExportToCSVCompleted;
		event System.Action<string> ShowProgress;
		event System.Action HideProgress;

		Task GetCSVExportAsync(DateInterval? dateInterval = null, IList<Category> categories = null);
	}
}
