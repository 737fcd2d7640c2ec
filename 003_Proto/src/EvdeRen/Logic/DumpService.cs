/*
 * Builds a CSV dump of every transaction returned by the transaction service and of every
 * top-level category, and hands the text to subscribers through events. GetDumpAsync raises
 * ShowProgress and runs the two section builders one after another on the thread pool. It appends
 * their output to a single "sep=," prefix, raises HideProgress and then raises
 * ExportToCSVCompleted with the whole string. Each builder turns entities into string arrays and
 * puts the header row first only when there is data. It then passes the rows and the header's
 * column count to the CSV formatter.
 */
using Evderen.Logic.Transactions.Interfaces;
using EvdeRen.Data;
using EvdeRen.Data.Repositories;
using EvdeRen.Logic.Tags;
using Logic.Export.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EvdeRen.Logic
{
	public class DumpService : IDumpService
	{
		/// <summary>
		/// The "sep=," line tells spreadsheet programs such as Excel that commas separate fields;
		/// it is written once, before both sections.
		/// </summary>
		protected const string CSVPrefix = "sep=,\n";

		private readonly ITransactionService transactionService;
		private readonly ICategoryRepository categoryRepository;
		private readonly ITagServiceNew tagService;
		private readonly ICsvFormatter csvFormatter;

		/// <summary>
		/// Each event starts with an empty handler, so it can be raised without a null check even
		/// when nothing has subscribed.
		/// </summary>
		public event System.Action<string> ExportToCSVCompleted = (a => { });
		public event System.Action<string> ShowProgress = (a => { });
		public event System.Action HideProgress = () => { };

		public DumpService(ITransactionService transactionService, ICategoryRepository categoryRepository, ITagServiceNew tagService, ICsvFormatter csvFormatter)
		{
			this.csvFormatter = csvFormatter;
			this.tagService = tagService;
			this.categoryRepository = categoryRepository;
			this.transactionService = transactionService;
		}

		/// <summary>
		/// Transactions come first and categories follow, because the sections are awaited in
		/// order. If a builder throws, neither HideProgress nor the completed event is raised.
		/// </summary>
		public async Task GetDumpAsync()
		{
			ShowProgress("Wait please. Dump in progress.");
			string data = DumpService.CSVPrefix;
			data += await Task.Run(() => GetExportTransactions());
			data += await Task.Run(() => GetExportCategories());

			HideProgress();

			ExportToCSVCompleted(data);
		}

		private string GetExportTransactions()
		{
			// List for Export Transaction
			var transactions = new List<string[]>();

			var allTransactions = this.transactionService.GetAll(true);
			// Categories are loaded once and searched for each transaction. If a source or
			// destination is not found, its name and currency are written as empty strings and the
			// row is still kept.
			var allCategories = this.categoryRepository.GetAll();
			foreach (var transaction in allTransactions)
			{
				var source = allCategories.FirstOrDefault(c => c.Uid == transaction.SourceUid);
				var destination = allCategories.FirstOrDefault(c => c.Uid == transaction.DestinationUidVer2);
				string tags = string.Empty;
				// Tag names are looked up only when TagLine has text. For example, tags named
				// "Food" and "Home" become "Food, Home" in a single field.
				if (!string.IsNullOrEmpty(transaction.TagLine))
				{
					var tagList = tagService.Get(transaction.GetTagUIds());
					tags = string.Join(", ", tagList.Select(tag => tag.Name));
				}

				// The twelve values must stay in the same order as the headers in
				// GetExportTransactionsTitle.
				var currentTR = new string[]
				{
					transaction.Date.ToShortDateString()
					, transaction.TransactionType.ToString()
					, source?.Name ?? ""
					, destination?.Name ?? ""
					, tags
					, transaction.SourceAmount.ToString()
					, source?.CurrencyId ?? ""
					, transaction.DestinationAmount.ToString()
					, destination?.CurrencyId ?? ""
					, transaction.RecurringType.ToString()
					, transaction.Note ?? string.Empty
					, transaction.Deleted.ToString()
				};

				transactions.Add(currentTR);
			}

			string[] titleTransactions = this.GetExportTransactionsTitle();
			// When there are no transactions, the header is left out and the formatter gets an
			// empty list along with the column count of twelve.
			if (transactions.Any())
			{
				transactions.Insert(0, titleTransactions);
			}

			return this.csvFormatter.DataToCSV(transactions, titleTransactions.Count());
		}

		private string[] GetExportTransactionsTitle()
		{
			return new string[]
			{
				"date",
				"transactionType",
				"source",
				"destination",
				"tags",
				"sourceAmount",
				"sourceCurrency",
				"destAmount",
				"destCurrency",
				"recurringType",
				"note",
				"deleted",
			};
		}

		private string GetExportCategories()
		{
			// Only categories with an empty ParentUid are exported. The nine columns match
			// GetCategoriesTitle in order.
			List<string[]> categories = this.categoryRepository.GetAll()
				.Where(c => string.IsNullOrEmpty(c.ParentUid))
				.Select(category => new string[]
				{
					category.Name
					, category.LimitAmount.ToString()
					, category.Amount.ToString()
					, category.Icon
					, category.CurrencyId
					, category.Deleted.ToString()
					, category.DeletedWithTransactions.ToString()
					, category.ExceptFromBalance.ToString()
					, category.CategoryType.ToString()
				}).ToList();

			string[] title = this.GetCategoriesTitle();
			if (categories.Any())
			{
				categories.Insert(0, title);
			}

			return this.csvFormatter.DataToCSV(categories, title.Count());
		}

		private string[] GetCategoriesTitle()
		{
			return new string[]
			{
				"Name",
				"LimitAmount",
				"Amount",
				"Icon",
				"CurrencyId",
				"Deleted",
				"DeletedWithTransactions",
				"ExceptFromBalance",
				"CategoryType",
			};
		}
	}
}
