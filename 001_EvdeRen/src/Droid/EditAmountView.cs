using System;
using System.Globalization;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using EvdeRen.Data;
using EvdeRen.Logic;
using EvdeRen.Logic.Services;

namespace EvdeRen.Droid
{
    /// <summary>
    /// The amount typed on the keypad, as "left [operation right]" until an operation key or
    /// Result works out the pending operation. When the destination holds another currency, the
    /// amount it receives is shown converted.
    /// </summary>
    public class EditAmountView : LinearLayout
    {
        private readonly TextView amountView;
        private readonly TextView currencyView;
        private readonly View destinationLayout;
        private readonly TextView destinationAmountView;
        private readonly TextView destinationCurrencyView;

        private Category source;
        private Category destination;
        private string left = "";
        private string right = "";
        private CalcAction? operation;

        public EditAmountView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.edit_amount_view, this);
            amountView = FindViewById<TextView>(Resource.Id.editAmountNew);
            currencyView = FindViewById<TextView>(Resource.Id.editAmountSourceCurrencyNew);
            destinationLayout = FindViewById(Resource.Id.multiCurrencyEditAmountLayout);
            destinationAmountView = FindViewById<TextView>(Resource.Id.textAmountDown);
            destinationCurrencyView = FindViewById<TextView>(Resource.Id.editAmountDestinationCurrencyNew);
        }

        public void Init(Category source, Category destination)
        {
            this.source = source;
            this.destination = destination;
            Show();
        }

        public string SourceAmount
        {
            get { return left; }
            set
            {
                // Setting the amount drops any pending operation and right operand, so the keypad
                // starts again from this value.
                left = EditTextHelper.FormatWithCulture(value ?? "");
                right = "";
                operation = null;
                Show();
            }
        }

        /// <summary>
        /// Empty when both sides hold the same currency.
        /// </summary>
        public string DestinationAmount
        {
            get
            {
                decimal amount;
                // Only the left operand is converted: while an operation is pending, the converted
                // amount shows the left side, not the pending result.
                if (source == null || destination == null || source.CurrencyId == destination.CurrencyId || !TryParse(left, out amount))
                    return "";
                var converted = IoCContainer.Container.Resolve<ICurrencyService>().ConvertToAnotherCurrency(amount, source.CurrencyId, destination.CurrencyId);
                return Format(converted);
            }
        }

        /// <summary>
        /// Digits and the separator extend the operand being typed, to two decimals at most;
        /// Backspace takes back its last character, or the operation when it is empty.
        /// </summary>
        public void HandleNumpadBtnClick(CalcAction action)
        {
            // Backspace on an empty right operand removes the pending operation. Every other key
            // edits whichever operand is being typed.
            if (action == CalcAction.Backspace && operation != null && right.Length == 0)
                operation = null;
            else if (operation == null)
                left = Edit(left, action);
            else
                right = Edit(right, action);
            Show();
        }

        /// <summary>
        /// Percent takes the right operand as a percentage of the left one (200 + 10% = 220), or
        /// alone divides by 100. Division by zero leaves the left operand.
        /// </summary>
        public void HandleCalcBtnClick(CalcAction action)
        {
            decimal a, b;
            if (operation != null && TryParse(left, out a) && TryParse(right, out b))
            {
                if (action == CalcAction.Percent)
                    b = operation == CalcAction.Addition || operation == CalcAction.Substraction ? a * b / 100 : b / 100;
                left = Format(Compute(a, operation.Value, b));
                right = "";
                operation = null;
            }
            else if (action == CalcAction.Percent && operation == null && TryParse(left, out a))
            {
                // Percent with no operation pending divides the left operand by 100, so 50 becomes
                // 0.5.
                left = Format(a / 100);
            }

            // An operation key makes the operation pending only when a left operand exists. After
            // a computation the result becomes the new left operand, so 2 + 3 + shows 5+.
            if (action != CalcAction.Result && action != CalcAction.Percent && left.Length > 0)
                operation = action;
            else if (right.Length == 0)
                operation = null;
            Show();
        }

        private static string Edit(string operand, CalcAction action)
        {
            // The separator follows the current culture, so it is "," or "." as that culture uses.
            string separator = Text.CurrentNumberFormat.NumberDecimalSeparator;
            int separatorIndex = operand.IndexOf(separator, StringComparison.Ordinal);
            if (action == CalcAction.Backspace)
                return operand.Length == 0 ? operand : operand.Substring(0, operand.Length - 1);
            if (action == CalcAction.Comma)
                return separatorIndex >= 0 ? operand : (operand.Length == 0 ? "0" : operand) + separator;
            // Two decimals are already typed: in "1.25" the separator is at index 1 and 4 - 1 = 3
            // > 2, so the digit is dropped.
            if (separatorIndex >= 0 && operand.Length - separatorIndex > 2)
                return operand;
            // A digit key appends its enum value as the digit. A lone "0" is replaced, so 0 then 5
            // gives "5", while "0.5" keeps its zero.
            return (operand == "0" ? "" : operand) + (int)action;
        }

        private static decimal Compute(decimal a, CalcAction operation, decimal b)
        {
            switch (operation)
            {
                case CalcAction.Addition:
                    return a + b;
                case CalcAction.Substraction:
                    return a - b;
                case CalcAction.Multiplication:
                    return a * b;
                default:
                    // This branch covers Division. A zero divisor returns the left operand
                    // unchanged.
                    return b == 0 ? a : a / b;
            }
        }

        private static bool TryParse(string amount, out decimal value)
        {
            return decimal.TryParse(amount, NumberStyles.Number, Text.CurrentNumberFormat, out value);
        }

        private static string Format(decimal amount)
        {
            // The amount is rounded to two decimals and trailing zeros are dropped: 3.456 gives
            // "3.46" and 2.50 gives "2.5".
            return Math.Round(amount, 2).ToString("0.##", Text.CurrentNumberFormat);
        }

        private void Show()
        {
            amountView.Text = left + Symbol(operation) + right;
            amountView.ScaleTextSize(40, 20);
            currencyView.Text = source?.CurrencyId;
            string destinationAmount = DestinationAmount;
            // The converted row is hidden whenever DestinationAmount is empty.
            destinationLayout.Visibility = destinationAmount.Length == 0 ? ViewStates.Gone : ViewStates.Visible;
            destinationAmountView.Text = destinationAmount;
            destinationCurrencyView.Text = destination?.CurrencyId;
        }

        private static string Symbol(CalcAction? operation)
        {
            switch (operation)
            {
                case CalcAction.Addition:
                    return "+";
                case CalcAction.Substraction:
                    return "-";
                case CalcAction.Multiplication:
                    return "*";
                case CalcAction.Division:
                    return "/";
                default:
                    return "";
            }
        }
    }
}
