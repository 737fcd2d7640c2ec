/*
 * Plain data carriers for an analytics summary: a transaction count, the popular tag and the
 * popular category with its icon, income growth, and expense entries that each hold a name and an
 * integer value.
 */
using System.Collections.Generic;

namespace Logic.FinanceAnalytics
{
	public class FinaceAnalyticModel
	{
		public int TransactionsCount { get; set; }

		public IEnumerable<FinanceAnalyticExpenseModel> Expenses { get; set; }

		public string PopularTagName { get; set; }

		public string PopularCategoryName { get; set; }

		public string PopularCategoryIcon { get; set; }

		public int IncomeGrowth { get; set; }
	}

	public class FinanceAnalyticExpenseModel
	{
		public string Name { get; set; }

		public int Value { get; set; }

		public FinanceAnalyticExpenseModel()
		{
		}

		public FinanceAnalyticExpenseModel(string name, int value)
		{
			Name = name;
			Value = value;
		}
	}
}
