/*
 * Computes an end-of-day balance for any past date and caches it per day in the cash-flow
 * repository, keyed by the date's ticks. Today's value is the sum of account holdings. Every other
 * day is derived from a neighbouring cached day by applying or reversing that day's transactions,
 * and each computed day is stored to anchor the next one. The async entry point serializes this
 * work behind a static lock. The daily statistic walks back to the earliest transaction and then
 * returns the whole cache sorted by date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdeRen.Data;
using Data.CashFlow;
using EvdeRen.Logic;
using EvdeRen.Logic.Services;
using Evderen.Logic.CashFlow;
using Evderen.Services.CommonLogic.Enums;
using Logic.Statistics;
using Services.CommonLogic.Common;
using System.Threading.Tasks;

namespace Logic.CashFlow
{
	public class CashFlowService : ICashFlowService
	{
		private readonly ITransactionRepository _transactionRepository;
		private readonly ICategoryRepository _categoryRepository;
		private readonly ICurrencyService _currencyService;
		private readonly ICashFlowRepository _repository;
		private readonly ISettingsService _settingsService;
		/// <summary>
		/// Static, so every instance shares this lock and only one computation started through
		/// GetBalanceAsync runs at a time.
		/// </summary>
		private static object lockObject = new object();

		private readonly ICashFlowDataFactory cashFlowFactory;
		private readonly IDateTimeService dateTimeService;

		public CashFlowService(
				ITransactionRepository transactionRepository,
				ICategoryRepository categoryRepository,
				ICurrencyService currencyService,
				ISettingsService settingsService,
				ICashFlowRepository repository,
				ICashFlowDataFactory cashFlowFactory,
				IDateTimeService dateTimeService)
		{
			this.dateTimeService = dateTimeService;
			this.cashFlowFactory = cashFlowFactory;
			_transactionRepository = transactionRepository;
			_categoryRepository = categoryRepository;
			_currencyService = currencyService;
			_repository = repository;
			_settingsService = settingsService;
		}

		#region Implementation of ICashFlowService

		public bool Loaded
		{
			get { return _settingsService.CashFlowLoaded; }
		}

		/// <summary>
		/// Drops cached balances from fromDate up to tomorrow, so later requests for those days are
		/// recomputed.
		/// </summary>
		public void Remove(DateTime fromDate)
		{
			_repository.DeleteTicksRange(fromDate, DateTime.Now.AddDays(1));
		}

		/// <summary>
		/// Runs the cache walk on a thread-pool thread; the lock inside keeps concurrent callers
		/// from interleaving repository reads and inserts.
		/// </summary>
		public async Task<decimal> GetBalanceAsync(DateTime date)
		{
			decimal result = await Task.Run(
				() => GetBalanceThreadSafeAsync(date)
			);

			return result;
		}

		private decimal GetBalanceThreadSafeAsync(DateTime date)
		{
			lock (lockObject)
			{
				return GetBalance(date);
			}
		}

		private decimal GetBalance(DateTime date)
		{
			// 1.Check the transactions for the date wasn't changed so far
			if (_repository.AnyLaterThan(DateTime.Now.Date.Ticks))
				Clear();

			// do not store or calculate balance for the future dates
			if (date.Date > DateTime.Now.Date)
				return 0;

			// 2. Try to get the balance value for the desired date
			if (_repository.Exist(date.Date.Ticks))
				return _repository.Get(date.Date.Ticks).Value;

			// 3. Detect the balance from the history of balances
			// that have been cached in the DB

			// 3.1 Get today's balance;
			if (date.Date == DateTime.Now.Date)
			{
				return GetCurrentBalance();
			}

			// 3.2 There are no earlier known balances, so walk back from the next known balance
			if (!_repository.AnyEarlierThan(date.Date.Ticks))
			{
				decimal resultBalance = 0;
				var logDate = new DateTime(date.Date.Ticks);

				// Moves forward to the first cached day, but stops at today even when today is not
				// cached yet.
				while (logDate.Date < DateTime.Now.Date && !_repository.Exist(logDate.Date.Ticks))
					logDate = logDate.AddDays(1);

				// Walks back to the requested date. Each uncached step reads the day after it,
				// which the previous iteration either found cached, computed and inserted, or
				// filled through GetCurrentBalance.
				while (logDate.Date >= date.Date)
				{
					if (logDate.Date == DateTime.Now.Date)
					{
						resultBalance = GetCurrentBalance();
					}
					else if (_repository.Exist(logDate.Date.Ticks))
					{
						// The walk starts at the nearest cached day, whose next day may not be cached.
						resultBalance = _repository.Get(logDate.Date.Ticks).Value;
					}
					else
					{
						// 3.3 Iterate one step back in time and calc the balance
						IList<Transaction> transactions = _transactionRepository.GetForPeriod(logDate.Date.AddDays(1), logDate.Date.AddDays(2));
						decimal incomesAmount = 0m, expensesAmount = 0m, virtualsAmount = 0m;
						CalculateAmounts(transactions, out incomesAmount, out expensesAmount, out virtualsAmount);
						var nextDayBalance = _repository.Get(logDate.AddDays(1).Date.Ticks).Value;
						// Reverses the next day's movements. For example, a next-day balance of
						// 100 with 30 in expenses and 50 in incomes gives 100 + 30 - 50 = 80 for
						// this day.
						resultBalance = nextDayBalance + (expensesAmount - incomesAmount - virtualsAmount);

						var balance = cashFlowFactory.Create(logDate.Date.Ticks, resultBalance);
						if (!_repository.Exist(logDate.Date.Ticks))
							_repository.Insert(balance);
					}

					logDate = logDate.AddDays(-1);
				}

				return resultBalance;
			}

			// 3.4 Calculate forward from the previous known balance
			decimal total = 0;
			var day = new DateTime(date.Date.Ticks);

			while (!_repository.Exist(day.Date.Ticks))
				day = day.AddDays(-1);

			day = day.AddDays(1);

			for (; day.Date <= date.Date; day = day.AddDays(1))
			{
				IList<Transaction> transactions = _transactionRepository.GetForPeriod(day.Date, day.Date.AddDays(1));
				decimal incomesAmount = 0m, expensesAmount = 0m, virtualsAmount = 0m;
				CalculateAmounts(transactions, out incomesAmount, out expensesAmount, out virtualsAmount);
				var dayBeforeBalance = _repository.Get(day.Date.AddDays(-1).Ticks).Value;
				// Applies the day's own movements to the previous day. For example, a cached 200
				// with incomes of 40 and expenses of 10 gives 230, which is stored and then read
				// by the next iteration.
				total = dayBeforeBalance - expensesAmount + incomesAmount + virtualsAmount;
				var balance = cashFlowFactory.Create(day.Date.Ticks, total);
				if (!_repository.Exist(day.Date.Ticks))
					_repository.Insert(balance);
			}

			return total;
		}

		/// <summary>
		/// Sorts transactions into three default-currency totals, always converting
		/// DestinationAmount with the currency of the category found by DestinationUidVer2.
		/// Transactions missing either id are ignored. Virtual ones count before any exclusion
		/// check. Otherwise a transaction is skipped when either category is excluded from balance.
		/// It counts as an expense when the DestinationUidVer2 category is an expense type, and as
		/// income when the SourceUid category is of Income type; anything else adds nothing.
		/// </summary>
		private void CalculateAmounts(IEnumerable<Transaction> transactions, out decimal incomesAmount, out decimal expensesAmount, out decimal virtualsAmount)
		{
			incomesAmount = 0m;
			expensesAmount = 0m;
			virtualsAmount = 0m;
			foreach (var transaction in transactions)
			{
				if (!String.IsNullOrWhiteSpace(transaction.DestinationUidVer2) && !String.IsNullOrWhiteSpace(transaction.SourceUid))
				{
					var sourceCategory = _categoryRepository.Get(transaction.DestinationUidVer2);

					if (transaction.Virtual)
					{
						virtualsAmount += _currencyService.ConvertToDefault(transaction.DestinationAmount, sourceCategory.CurrencyId);
						continue;
					}

					Category destinationCategory = _categoryRepository.Get(transaction.SourceUid);

					if (destinationCategory.ExceptFromBalance || sourceCategory.ExceptFromBalance)
						continue;

					if (sourceCategory != null && sourceCategory.IsExpenseType)
					{
						expensesAmount += _currencyService.ConvertToDefault(transaction.DestinationAmount, sourceCategory.CurrencyId);
						continue;
					}

					if (destinationCategory != null && destinationCategory.CategoryType == CategoryType.Income)
					{
						incomesAmount += _currencyService.ConvertToDefault(transaction.DestinationAmount, sourceCategory.CurrencyId);
					}
				}
			}

		}

		/// <summary>
		/// Sums the held amounts of non-deleted account categories that count toward balance,
		/// converted to the default currency. The result is stored as today's entry only if today
		/// is not cached yet, and the fresh sum is returned either way.
		/// </summary>
		private decimal GetCurrentBalance()
		{
			IEnumerable<Category> cats =
				_categoryRepository.GetAllExcludeDeleted().Where(c => c.IsAccountType && !c.ExceptFromBalance);
			decimal total = 0;

			foreach (var cat in cats)
			{
				total += _currencyService.ConvertToDefault(cat.Held, cat.CurrencyId);
			}

			var actual = cashFlowFactory.Create(DateTime.Now.Date.Ticks, total);
			if (_repository.Exist(DateTime.Now.Date.Ticks))
				return total;

			_repository.Insert(actual);
			return total;
		}

		/// <summary>
		/// Calls GetBalance from today backwards, so today is cached first and each earlier day can
		/// be derived from the one after it. The MinValue check keeps AddDays(-1) from going below
		/// the smallest DateTime. It then returns every cached entry ordered by date, not only the
		/// days just walked.
		/// </summary>
		public IList<OneValueStatistics> GetDailyBalanceStatistic()
		{
			DateTime date = DateTime.Now.Date;
			var earliestTransactionDate = _transactionRepository.GetEarliestTransactionDate();

			while (date > DateTime.MinValue && date >= earliestTransactionDate)
			{
				GetBalance(date);
				
				date = date.AddDays(-1);
			}

			_settingsService.CashFlowLoaded = true;

			IList<Data.CashFlow.CashFlowData> all = _repository.GetAll();
			var data = all.Select(c => new OneValueStatistics { PeriodStartDate = new DateTime(c.Date), Value = c.Value });
			return data.OrderBy(s => s.PeriodStartDate).ToList();
		}

		/// <summary>
		/// Empties the cache; GetBalance also calls this when the repository reports an entry later
		/// than today.
		/// </summary>
		public void Clear()
		{
			_repository.Clear();
		}

		public IEnumerable<Statistic> GetAccountsStatistic(Filter statisticFilter)
		{
			var result = new List<Statistic>();

			return result;
		}

		#endregion
	}
}
