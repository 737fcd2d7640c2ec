/*
 * Produces a user-facing CSV export with localized headers from Text.Current, in five sections:
 * transactions, income sources, accounts, top-level expenses and tags. GetCSVExportAsync raises
 * ShowProgress and fills in a full date range when none is given. It runs each section builder in
 * turn on the thread pool, appends the results to a "sep=," prefix, hides the progress and raises
 * ExportToCSVCompleted with the text. Every section follows the same pattern: a Get method builds
 * the rows, the title row goes first only when rows exist, and the formatter receives the title's
 * column count. Several members are protected virtual, so a subclass can change a section's rows
 * or titles.
 */
using EvdeRen.Logic.Categories;
using EvdeRen.Logic.Tags;
using EvdeRen.Logic.Transactions.Repeating;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Evderen.Logic.Transactions.Interfaces;
using EvdeRen.Data;
using Evderen.Services.CommonLogic.Common;
using Evderen.Services.CommonLogic.Enums;
using EvdeRen.Data.Tags;
using Logic.Export.Interfaces;
using EvdeRen.Data.Transactions.RepeatingTransactions;

namespace EvdeRen.Logic
{
	public class ExportService : IExportService
	{
		protected const string CSVPrefix = "sep=,\n";

		protected readonly ITransactionService transactionService;
		protected readonly ICategoryService _categoryService;
		protected readonly ITagServiceNew _tagService;
		private readonly ICsvFormatter csvFormatter;
		private readonly IRepeatingTransactionService repeatingTrasnactionService;

		/// <summary>
		/// The events are virtual and start with empty handlers, so raising them never needs a null
		/// check.
		/// </summary>
		public virtual event System.Action<string> ExportToCSVCompleted = (a => { });
		public virtual event System.Action<string> ShowProgress = (a => { });
		public virtual event System.Action HideProgress = () => { };

		public ExportService(ITransactionService transactionService, ICategoryService categoryService, ITagServiceNew tagService,
			ICsvFormatter csvFormatter, IRepeatingTransactionService repeatingTrasnactionService)
		{
			this.repeatingTrasnactionService = repeatingTrasnactionService;
			this.csvFormatter = csvFormatter;
			this.transactionService = transactionService;
			this._categoryService = categoryService;
			this._tagService = tagService;
		}

		public async Task GetCSVExportAsync(DateInterval? dateInterval = null, IList<Category> categories = null)
		{
			ShowProgress(Text.Current.ExportProgress);
			// A null interval becomes the range from DateTime.MinValue to DateTime.MaxValue. Null
			// categories are passed on unchanged, and GetExportTransactions then uses all
			// categories.
			DateInterval di = dateInterval ?? DateInterval.Create(System.DateTime.MinValue.Date, false, System.DateTime.MaxValue.Date, true);
			string data = ExportService.CSVPrefix;
			data += await Task.Run(() => TransactionsToCSV(di, categories));
			data += await Task.Run(() => IncomeSourcesToCSV());
			data += await Task.Run(() => AccountsToCSV(true));
			data += await Task.Run(() => ExpenseToCSV());
			data += await Task.Run(() => TagsToCSV());

			HideProgress();

			ExportToCSVCompleted(data);
		}

		private string TransactionsToCSV(DateInterval dateInterval, IList<Category> forCategories)
		{
			// The rows come from the virtual GetExportTransactions, and the header from
			// GetExportTransactionsTitle. Overrides of the two must agree on the number of
			// columns.
			IList<string[]> transactions = this.GetExportTransactions(dateInterval, forCategories);

			string[] titleTransactions = this.GetExportTransactionsTitle();
			if (transactions.Any())
			{
				transactions.Insert(0, titleTransactions);
			}

			return this.csvFormatter.DataToCSV(transactions, titleTransactions.Count());
		}

		public string IncomeSourcesToCSV()
		{
			IList<string[]> incomeSources = this.GetExportIncomeSources();

			string[] title = ExportService.GetIncomeSourcesTitle();
			if (incomeSources.Any())
			{
				incomeSources.Insert(0, title);
			}
			return this.csvFormatter.DataToCSV(incomeSources, title.Count());
		}

		/// <summary>
		/// fullDump is passed to each of the three category lookups. GetCSVExportAsync passes true,
		/// while direct callers get false by default.
		/// </summary>
		public string AccountsToCSV(bool fullDump = false)
		{
			// List for Export Accounts
			var accounts = new List<string[]>();

			// Union also removes duplicate categories across the three lookups, so an account
			// appears once even when it is returned by more than one query.
			var expenseInfo = this._categoryService.Get(CategoryType.Account, fullDump)
				.Union(this._categoryService.Get(CategoryType.BankAccount, fullDump))
				.Union(this._categoryService.Get(CategoryType.BalanceCorrection, fullDump));
			foreach (var expense in expenseInfo)
			{
				// Each account row has four columns, matching GetExportExpensesTitle.
				accounts.Add(new string[]
				{
					expense.Name, expense.Held.ToString(), expense.Icon, expense.CurrencyId
				});
			}

			string[] title = ExportService.GetExportExpensesTitle();
			if (accounts.Any())
			{
				accounts.Insert(0, title);
			}
			return this.csvFormatter.DataToCSV(accounts, title.Count());
		}

		public string ExpenseToCSV()
		{
			var expenses = this.GetExportExpenses();

			string[] title = ExportService.GetExpenseTitle();
			if (expenses.Any())
			{
				expenses.Insert(0, title);
			}
			return this.csvFormatter.DataToCSV(expenses, title.Count());
		}

		public string TagsToCSV()
		{
			var tags = this.GetExportTags();

			// The header and the column count both come from GetTagTitle, so an override changes
			// them together.
			var title = GetTagTitle();
			if (tags.Any())
			{
				tags.Insert(0, GetTagTitle());
			}
			return this.csvFormatter.DataToCSV(tags, title.Count());
		}

		public IList<string[]> GetExportIncomeSources()
		{
			// List for Export Income sources
			var incomeSources = new List<string[]>();

			// Income sources
			var info = this._categoryService.Get(CategoryType.Income, false);
			// For each income category, the amounts of the transactions where that category is the
			// source are added up. For example, 100 and 50 give "150". The query ends at the day
			// after today's date.
			foreach (var category in info)
			{
				var trs = this.transactionService.GetForCategory(category.Uid, System.DateTime.MinValue.Date, System.DateTime.Now.Date.AddDays(1)).ToList();
				// GetForCategory can return transactions in which the category is the destination,
				// so this filter keeps only money leaving the income source.
				trs = trs.Where(c => c.SourceUid == category.Uid).ToList();

				decimal amount = 0;
				foreach (var item in trs)
				{
					amount += item.SourceAmount;
				}

				string name = category.Name;
				string targetAmount = category.LimitAmount.ToString();
				string totalAmount = amount.ToString();
				string icon = category.Icon;
				string currencyId = category.CurrencyId;

				string[] el = { name, targetAmount, totalAmount, icon, currencyId };

				incomeSources.Add(el);
			}

			return incomeSources;
		}

		protected virtual IList<string[]> GetExportExpenses()
		{
			// List for Export Expenses
			var expenses = new List<string[]>();

			// Only top-level expense categories are listed. For each one, the amounts are summed
			// from transactions where it is the destination, over the same date range as income
			// sources.
			var info = this._categoryService
				.Get(CategoryType.Expense, false)
				.Where(c => string.IsNullOrEmpty(c.ParentUid));
			foreach (var category in info)
			{
				var trs = this.transactionService.GetForCategory(category.Uid, System.DateTime.MinValue.Date, System.DateTime.Now.Date.AddDays(1)).ToList();
				trs = trs.Where(c => c.DestinationUidVer2 == category.Uid).ToList();
				decimal amount = 0;
				amount += trs.Sum(dt => dt.DestinationAmount);

				string name = category.Name;
				string targetAmount = category.LimitAmount.ToString();
				string totalAmount = amount.ToString();
				string icon = category.Icon;
				string currencyId = category.CurrencyId;

				string[] el = { name, targetAmount, totalAmount, icon, currencyId };

				expenses.Add(el);
			}

			return expenses;
		}

		protected virtual IList<string[]> GetExportTags()
		{
			// List for Export Tags
			var tags = new List<string[]>();

			// Each tag's total is the sum of DestinationAmount over every transaction that carries
			// the tag, with no date limit.
			var tagResult = _tagService.GetAll();
			foreach (var tag in tagResult)
			{
				var trs = new List<Transaction>();
				trs.AddRange(this.transactionService.GetByTagUid(tag.Uid));

				string[] el = new string[]
				{
					tag.Name, trs.Sum(t=> t.DestinationAmount).ToString()
				};

				tags.Add(el);
			}
			return tags;
		}

		protected virtual string[] GetTagTitle()
		{
			return new string[] { Text.Current.ExportName, Text.Current.ExportReceivedToDate };
		}

		protected virtual IList<string[]> GetExportTransactions(DateInterval dateInterval, IList<Category> forCategories)
		{
			// List for Export Transaction
			var transactions = new List<string[]>();

			// When forCategories is null, all categories are used. An empty set returns no rows
			// without querying transactions at all.
			var categories = forCategories ?? this._categoryService.GetAll(false, true);
			var categoryUids = categories.Select(c => c.Uid);
			if (!categoryUids.Any())
			{
				return transactions;
			}


			var allTransactions = this.transactionService.GetForCategories(categoryUids, dateInterval.StartDateInclude, dateInterval.EndDateInclude);
			foreach (var transaction in allTransactions)
			{
				Category source = this._categoryService.Get(transaction.SourceUid);
				Category destination = this._categoryService.Get(transaction.DestinationUidVer2);
				// A transaction whose source or destination category cannot be found is left out
				// of the export.
				if(source == null || destination == null)
				{
					continue;
				}
				string date = transaction.Date.ToShortDateString();
				string transactionType = string.Empty;
				// The destination is checked before the source. So money moving from an income
				// source into a bank account is labelled Transfer, not Income. If no branch
				// matches, the type stays empty.
				if (destination.CategoryType == CategoryType.Expense
					|| destination.CategoryType == CategoryType.BalanceCorrection
					|| destination.GoalClosed)
				{
					transactionType = Text.Current.Expense2;
				}
				else if (destination.CategoryType == CategoryType.Account
					|| destination.CategoryType == CategoryType.Account
					|| destination.CategoryType == CategoryType.BankAccount)
				{
					transactionType = Text.Current.Transfer;
				}
				else if (source.CategoryType == CategoryType.Income)
				{
					transactionType = Text.Current.Income2;
				}

				string from = source.Name;
				string to = destination.Name;
				string tags = "";
				if (!string.IsNullOrEmpty(transaction.TagLine))
				{
					var tagResult = this._tagService.Get(transaction.GetTagUIds());
					tags = string.Join(", ", tagResult.Select(tag => tag.Name));
				}
				string amount = transaction.SourceAmount.ToString();
				string currency = source.CurrencyId;
				string targetAmount = transaction.DestinationAmount.ToString();
				string targetCurr = destination.CurrencyId;
				RepeatingTransactionModel parentRepeatingTransaction = null;
				// Periodicity stays None unless a repeating parent is found. For a parent with
				// Frequency 2 and Period Monthly, the text is RepeatEveryTitle2ndForm followed by
				// "2" and the period's title.
				string periodicity = Text.Current.None;
				if (!string.IsNullOrEmpty(transaction.RepeatingParentId))
				{
					parentRepeatingTransaction = this.repeatingTrasnactionService.Get(transaction.RepeatingParentId);
					if (parentRepeatingTransaction != null)
					{
						string form = parentRepeatingTransaction.Period == RepeatingPeriod.Monthly
							? Text.Current.RepeatEveryTitle2ndForm
							: Text.Current.RepeatEveryTitle;
						string period = $"{parentRepeatingTransaction.Frequency} {parentRepeatingTransaction.Period.ToTitle()}";
						periodicity = parentRepeatingTransaction == null
							? Text.Current.None
							: $"{form} {period}";
					}
				}
				string note = transaction.Note ?? string.Empty;

				// The eleven values must stay in the same order as the headers in
				// GetExportTransactionsTitle.
				string[] el = {
					date, transactionType, from, to, tags, amount, currency, targetAmount, targetCurr, 
					periodicity, note
				};

				transactions.Add(el);
			}

			return transactions;
		}

		protected virtual string[] GetExportTransactionsTitle()
		{
			return new string[]
			{
				Text.Current.ExportData
				, Text.Current.ExportType
				, Text.Current.From
				, Text.Current.To
				, Text.Current.TagsTitle
				, Text.Current.Amount
				, Text.Current.ExportCurrency
				, Text.Current.ExportAmountConverted
				, Text.Current.ExportCurrencyOfConvertion
				, Text.Current.Periodicity
				, Text.Current.Note
			};
		}

		public static string[] GetIncomeSourcesTitle()
		{
			// These five headers match the columns built in GetExportIncomeSources.
			return new string[]
			{
				Text.Current.ExportName
				, Text.Current.Budget
				, Text.Current.ExportReceivedToDate
				, Text.Current.Icon
				, Text.Current.ExportCurrency
			};
		}

		public static string[] GetExpenseTitle()
		{
			// The expense section uses the same five headers as income sources, matching the rows
			// built in GetExportExpenses.
			return new string[]
			{
				Text.Current.ExportName
				, Text.Current.Budget
				, Text.Current.ExportReceivedToDate
				, Text.Current.Icon
				, Text.Current.ExportCurrency
			};
		}

		public static string[] GetExportExpensesTitle()
		{
			// These four headers belong to the accounts section built in AccountsToCSV.
			return new string[]
			{
				Text.Current.ExportName
				, Text.Current.ExportCurrentAmount
				, Text.Current.Icon
				, Text.Current.ExportCurrency
			};
		}
	}
}
