using Android.Content;
using Android.Util;
using Android.Widget;

namespace EvdeRen.Droid.Classes._Activities.PremiumScreens
{
    /// <summary>
    /// One row of the pitch: a check image and the text of what premium gives.
    /// </summary>
    public class PitchDescriptionRowView : LinearLayout
    {
        private const float TextSizeSp = 16f;
        private const float SmallTextSizeSp = 14f;

        private readonly ImageView image;
        private readonly TextView text;

        /// <summary>
        /// The image is added before the text, so it comes first in the row.
        /// </summary>
        public PitchDescriptionRowView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            image = new ImageView(context);
            text = new TextView(context);
            text.SetTextSize(ComplexUnitType.Sp, TextSizeSp);
            AddView(image);
            AddView(text);
        }

        public void SetImage(int resId)
        {
            image.SetImageResource(resId);
        }

        public void SetText(string value)
        {
            text.Text = value;
        }

        /// <summary>
        /// Switches the text from 16 to 14 sp. No call here restores 16.
        /// </summary>
        public void DecreaseTextSize()
        {
            text.SetTextSize(ComplexUnitType.Sp, SmallTextSizeSp);
        }
    }
}
