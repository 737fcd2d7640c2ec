/*
 * Trims an EditText amount to at most two digits after the first dot as the user types, and keeps
 * the cursor where it was within the new length.
 */
using System;
using Android.Text;
using Android.Widget;

namespace EvdeRen.Droid
{
	public class AmountEditTextDecorator
	{
		private string currAmountText;

		public AmountEditTextDecorator (EditText editText)
		{
			editText.TextChanged += new EventHandler<TextChangedEventArgs>(AmountChangeListener);
		}
			
		private void AmountChangeListener(Object sender, TextChangedEventArgs evA)
		{
			string amountText = evA.Text.ToString();
			EditText editText = (EditText)sender;

			var dotIndex = amountText.IndexOf(".");

			// Example: "12.345" has its dot at index 2 and 2 <= 6 - 3, so it is cut to "12.34".
			// Setting the text fires TextChanged again, and the match with currAmountText skips
			// that second pass.
			if (amountText != currAmountText && dotIndex >= 0 && dotIndex <= (amountText.Length - 3))
			{
				int pos = editText.SelectionStart;
				currAmountText = amountText.Substring(0, amountText.IndexOf(".") + 3);
				editText.Text = currAmountText;
				editText.SetSelection(Math.Min(pos, editText.Text.Length));
			}
		}
	}
}
