/*
 * Fits text to its box by stepping the font size down in dp until the measured width fits or the
 * minimum is passed. It also rewrites amount strings so both '.' and ',' become the current
 * culture's decimal separator.
 */
using System;
using Android.Content.Res;
using Android.Graphics;
using Android.Widget;

namespace EvdeRen.Droid
{
    public static class EditTextHelper
    {
        public static void ScaleTextSize(this EditText editText, int desiredDp, int minDpTextSize, int editTextWidth = 0)
        {
            ScaleTextSize(editText as TextView, desiredDp, minDpTextSize, editTextWidth);
        }
        public static void ScaleTextSize(this TextView txtView, int desiredDp, int minDpTextSize, int editTextWidth = 0)
        {
            // Usable width is the given width, or the view's current width when 0 is passed, minus
            // left and right padding.
            int textBoxWidth = 0;
            if (editTextWidth != 0)
                textBoxWidth = editTextWidth - txtView.PaddingLeft - txtView.PaddingRight;
            else
                textBoxWidth = txtView.Width - txtView.PaddingLeft - txtView.PaddingRight;

            var txtViewTextSize = new Paint();
            txtViewTextSize.AntiAlias = true;
            txtViewTextSize.Color = Android.Graphics.Color.Rgb(97, 97, 97);
            txtViewTextSize.TextSize = MultipleScreens.DpToPx(desiredDp);
            txtViewTextSize.SetTypeface(txtView.Typeface);
            txtView.SetTextSize(Android.Util.ComplexUnitType.Dip, desiredDp);

            float textViewWidth = txtViewTextSize.MeasureText(txtView.Text);

            // The post-decrement sets the paint to the old size while desiredDp drops one. For
            // example, if the text first fits at 19 starting from 20, the loop measures 20, then
            // 19, exits, and applies 18. The loop can end one below minDpTextSize.
            while (textViewWidth > textBoxWidth && desiredDp >= minDpTextSize)
            {
                txtViewTextSize.TextSize = MultipleScreens.DpToPx(desiredDp--);
                textViewWidth = txtViewTextSize.MeasureText(txtView.Text);

            }
            txtView.SetTextSize(Android.Util.ComplexUnitType.Dip, desiredDp);
        }

        public static string FormatWithCulture(string amount)
        {
            // With ',' as the separator, "12.5" becomes "12,5"; with '.', "12,5" becomes "12.5".
            return amount.Replace(".", Data.Text.CurrentNumberFormat.NumberDecimalSeparator)
                         .Replace(",", Data.Text.CurrentNumberFormat.NumberDecimalSeparator);
        }
    }
}
