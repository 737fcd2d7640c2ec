using System.Threading.Tasks;

namespace EvdeRen.Logic
{
	/// <summary>
	/// Builds the full data dump off the calling thread and hands it over through ExportToCSVCompleted.
	/// </summary>
	public interface IDumpService
	{
		event System.Action<string> ExportToCSVCompleted;
		event System.Action<string> ShowProgress;
		event System.Action HideProgress;

		Task GetDumpAsync();
	}
}
