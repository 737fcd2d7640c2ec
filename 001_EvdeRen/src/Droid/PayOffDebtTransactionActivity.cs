/*
 * Records a repayment against an existing debt transaction. OnCreate resolves the services, then
 * InitData loads the debt named by the uid extra, and the UI is built only if that succeeds.
 * Picking a category in the panel decides which side pays and which receives, and it refills the
 * amount with the unpaid remainder. Done checks the selection and the amount, reloads both
 * categories and asks the debt service to pay. On success the screen returns the debt uid and the
 * payment date as its result.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Evderen.Logic.Transactions.Interfaces;
using Evderen.Services.CommonLogic.Enums;
using EvdeRen.Data;
using EvdeRen.Logic;
using EvdeRen.Logic.Categories;
using EvdeRen.Logic.Services;

namespace EvdeRen.Droid
{
	[Activity(
		Name = "com.torrovan.evderen.material.PayOffDebtTransactionActivity",
		Theme = "@style/GreenThemeAddTrans",
		ScreenOrientation = ScreenOrientation.Portrait,
		ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden,
		ParentActivity = typeof(MainScreenActivity),
		LaunchMode = LaunchMode.SingleTop,
		Exported = false)]
	[MetaData("android.support.PARENT_ACTIVITY", Value = "com.torrovan.evderen.material.MainScreenActivity")]
	public class PayOffDebtTransactionActivity : CustomActivity
	{
		private ICategoryUiController _categoryUiController;
		private ITransactionService _transactionService;
		private ICurrencyService _currencyService;
		private IDebtService _debtService;

		/// <summary>
		/// The debt being repaid and its two original categories, loaded once in InitData and read
		/// by the direction and amount logic.
		/// </summary>
		private Data.Transaction _debtTransaction;
		private Category _debtTransactionDestination;
		private Category _debtTransactionSource;

		/// <summary>
		/// Direction of the repayment, recomputed on each category selection; _selectedCategory
		/// stays null until the panel reports a choice.
		/// </summary>
		private Category _debtPaymentDestination;
		private Category _debtPaymentSource;
		private Category _selectedCategory;

		private SelectCategoryPanelView _selectPanel;
		private CalculatorView _calculatorView;
		private EditAmountView _editAmountPanel;

		public static Intent GetIntent(Context context, string debtTransactionUid)
		{
			var intent = new Intent(context, typeof(PayOffDebtTransactionActivity));
			intent.PutExtra("pay_off_debt_transaction_id", debtTransactionUid);
			return intent;
		}

		/// <summary>
		/// A false result stops OnCreate before InitUi. A missing, deleted or already closed debt
		/// also finishes the screen, while an empty uid extra only skips the UI setup.
		/// </summary>
		private bool InitData()
		{
			var debtUid = Intent.GetStringExtra("pay_off_debt_transaction_id");
			if (string.IsNullOrEmpty(debtUid))
			{
				return false;
			}
			_debtTransaction = _transactionService.Get(debtUid);
			if(_debtTransaction == null || _debtTransaction.Deleted)
			{
				Finish();
				return false;
			}

			if(_debtService.IsDebtClosed(_debtTransaction.Uid))
			{
				Finish();
				return false;
			}

			_debtTransactionDestination = _categoryUiController.Get(_debtTransaction.DestinationUidVer2);
			_debtTransactionSource = _categoryUiController.Get(_debtTransaction.SourceUid);
			return true;
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			ResolveDependecies();
			if (!InitData())
			{
				return;
			}
			InitUi();
		}

		private void ResolveDependecies()
		{
			_categoryUiController = IoCContainer.Container.Resolve<ICategoryUiController>();
			_transactionService = IoCContainer.Container.Resolve<ITransactionService>();
			_currencyService = IoCContainer.Container.Resolve<ICurrencyService>();
			_debtService = IoCContainer.Container.Resolve<IDebtService>();
		}

		private void InitUi()
		{
			SetContentView(Resource.Layout.debt_return_activity);

			var cancelBtn = FindViewById<ImageButton>(Resource.Id.button_cancel);
			// Cancel still returns the debt uid, so the caller knows which debt the result
			// concerns.
			cancelBtn.Click += (sender, e) =>
				{
					var intent = new Intent();
					intent.PutExtra("pay_off_debt_transaction_id", _debtTransaction.Uid);
					SetResult(Result.Canceled, intent);
					Finish();
				};

			var doneBtn = FindViewById<ImageButton>(Resource.Id.button_done);
			doneBtn.Click += OnDoneBtnClick;

			FindViewById<TextView>(Resource.Id.title_text).Text = Text.Current.DebtReturn;

			CreateEditSection();
			CreateCalculator();
			CreateSelectCategoryPanel();
		}

		private void CreateEditSection()
		{
			_editAmountPanel = FindViewById<EditAmountView>(Resource.Id.edit_amount_view);
		}

		/// <summary>
		/// If the debt went into a debt account, money flows out of that account into the chosen
		/// category; otherwise the chosen category pays back the debt's original source. Example: a
		/// debt-account destination and a chosen wallet give source = debt account and destination
		/// = wallet.
		/// </summary>
		private void AssignDebtPaymentSourceAndDestination()
		{
			if(_debtTransactionDestination.CategoryType == CategoryType.DebtAccount)
			{
				_debtPaymentSource = _debtTransactionDestination;
				_debtPaymentDestination = _selectedCategory;
			}
			else
			{
				_debtPaymentSource = _selectedCategory;
				_debtPaymentDestination = _debtTransactionSource;
			}
		}

		private void CreateCalculator()
		{
			_calculatorView = FindViewById<CalculatorView>(Resource.Id.calculator_view);
			_calculatorView.NumpadBtnClicked += _editAmountPanel.HandleNumpadBtnClick;
			_calculatorView.CalcBtnClicked += _editAmountPanel.HandleCalcBtnClick;
			_calculatorView.EnableNoteAndRecurring(false, false);
		}

		private void CreateSelectCategoryPanel()
		{
			var sourceTitleView = FindViewById<TextView>(Resource.Id.source_title);

			// With a debt-account destination the user is choosing where the money goes, so the
			// label reads as a destination; otherwise the user is choosing the paying source.
			var debtReturnToTitle = _debtTransactionDestination.CategoryType == CategoryType.Expense
				? Text.Current.TransactionDestExpenseTitle
				: Text.Current.TransactionDestAccountTitle;

			sourceTitleView.Text = _debtTransactionDestination.CategoryType == CategoryType.DebtAccount
				? debtReturnToTitle
				: Text.Current.TransactionSourceTitle;

			_selectPanel = FindViewById<SelectCategoryPanelView>(Resource.Id.select_category_panel);
			_selectPanel.SetupForDebtPayOff();
			_selectPanel.Update(1);

			// Each selection reloads the category, recomputes the direction and resets the amount
			// to the remaining debt, which overwrites any amount typed earlier.
			_selectPanel.CategorySelected +=
				categoryUid =>
					{
						_selectedCategory = IoCContainer.Container.Resolve<ICategoryUiController>().Get(categoryUid);
						AssignDebtPaymentSourceAndDestination();
						UpdateAmountPanel();
					};

			// An empty result means nothing could be selected, so the user is told to create an
			// account first.
			if (string.IsNullOrEmpty(_selectPanel.SelectFirstItem()))
			{
				DialogHelper.ShowOkAlert(this, Text.Current.CreateAccountToPayDebt, "");
			}
		}

		private void UpdateAmountPanel()
		{
			_editAmountPanel.Init(_debtPaymentSource, _debtPaymentDestination);
			_editAmountPanel.SourceAmount = GetDebtAmount();
		}

		/// <summary>
		/// Remaining = original amount on the debt-account side minus what has already been repaid.
		/// Example: 100 into a debt account with 30 repaid gives 70, shown unconverted. On the
		/// other path the source amount minus repayments is converted from the debt source's
		/// currency to the chosen category's currency and rounded to 2 places.
		/// </summary>
		private string GetDebtAmount()
		{
			var returnedAmount = _debtService.GetPaymentAmount(_debtTransaction.Uid);

			var amountRemedy = (_debtTransactionDestination.CategoryType == CategoryType.DebtAccount
				? _debtTransaction.DestinationAmount
				: _debtTransaction.SourceAmount) - returnedAmount;

			var toExchangeAmount = _debtTransactionDestination.CategoryType == CategoryType.DebtAccount
				? amountRemedy
				: Math.Round(_currencyService.ConvertToAnotherCurrency(
					amountRemedy,
					_debtTransactionSource.CurrencyId,
					_selectedCategory.CurrencyId), 2);
			return toExchangeAmount.ToString(Text.CurrentNumberFormat);
		}
		private void OnDoneBtnClick(object sender, EventArgs e)
		{
			if (ClickHelper.PreventFastDoubleClick(sender))
			{
				return;
			}

			// Applies the calculator's result action before the amounts are read below.
			_editAmountPanel.HandleCalcBtnClick(CalcAction.Result);

			if (_selectedCategory == null)
			{
				DialogHelper.ShowOkAlert(this, Text.Current.SelectSourceCategory, "");
				return;
			}

			// Input is refused only when both amounts are empty; one filled side is enough.
			if (string.IsNullOrEmpty(_editAmountPanel.SourceAmount) 
				&& string.IsNullOrEmpty(_editAmountPanel.DestinationAmount))
			{
				DialogHelper.ShowOkAlert(this, Text.Current.EnterAmount, "");
				return;
			}

			PayDebt();
		}

		private void PayDebt()
		{
			// Both categories are fetched again, so a deletion made while this screen was open is
			// seen before paying.
			_debtPaymentSource = IoCContainer.Container.Resolve<ICategoryUiController>().Get(_debtPaymentSource.Uid);
			_debtPaymentDestination = IoCContainer.Container.Resolve<ICategoryUiController>().Get(_debtPaymentDestination.Uid);

			if (_debtPaymentSource.DeletedWithTransactions || _debtPaymentDestination.DeletedWithTransactions)
			{
				SetResult(Result.Canceled);
				Finish();
				return;
			}

			var sourceAmount = _editAmountPanel.SourceAmount;
			var destinationAmount = _editAmountPanel.DestinationAmount;

			// A null result means no payment was made, and the screen stays open; ShowAlert is
			// passed to the service as its callback.
			if(_debtService.PayOffDebt(_debtPaymentSource, _debtPaymentDestination, sourceAmount, destinationAmount, _debtTransaction, ShowAlert) == null)
			{
				return;
			}

			var intent = new Intent();
			// The payment date is read after PayOffDebt returns and is sent as ticks alongside the
			// debt uid.
			intent.PutExtra("pay_off_debt_payment_date", _debtTransaction.DebtPaymentDate.Ticks);
			intent.PutExtra("pay_off_debt_transaction_id", _debtTransaction.Uid);
			SetResult(Result.Ok, intent);
			Finish();
		}
	}
}
