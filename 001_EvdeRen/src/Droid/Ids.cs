/*
 * Fixed integer ids for panels and bars created in code, so they can be assigned to views and
 * looked up again by the same number.
 */
namespace EvdeRen.Droid
{
	public static class Ids
	{
		public static int SmsDistributionPanel = 555555499;
		public static int IncomePanel = 555555500;
		public static int AccountPanel = 555555501;
		public static int ExpensePanel = 555555502;
		public static int LowerBarView = 555555504;
		public static int IncomeFadePanel = 555555505;
		public static int AccountFadePanel = 555555506;
		public static int ExspenseFadePanel = 555555507;
		public static int FakeTopPanel = 555555508;
		public static int CategoriesDragOverlayBottomLayout = 555555509;	
		public static int BudgetBar = 555555510;
	}
}
