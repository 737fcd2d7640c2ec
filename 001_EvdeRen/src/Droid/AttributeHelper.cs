/*
 * Turns a theme attribute id into a color, a drawable or the raw resource id by resolving it
 * through the context's theme and reading the resulting ResourceId.
 */
using Android.Graphics.Drawables;
using Android.Content;
using Android.Util;
using Android.Graphics;

namespace EvdeRen.Droid
{
	public static class AttributeHelper
	{
		public static Color GetColorFromAttribute(Context context, int attrId)
		{
			TypedValue typedValue = new TypedValue ();
			// Passing true follows attribute references to the final resource, so ResourceId names
			// a concrete color or drawable rather than another attribute.
			context.Theme.ResolveAttribute (attrId, typedValue, true);
			return context.Resources.GetColor (typedValue.ResourceId);
		}

		public static Drawable GetDrawableFromAttribute(Context context, int attrId)
		{
			TypedValue typedValue = new TypedValue ();
			context.Theme.ResolveAttribute (attrId, typedValue, true);			
			return context.Resources.GetDrawable (typedValue.ResourceId);
		}	

        public static int GetDrawableIdFromAttribute(this Context context, int attrId)
        {
            TypedValue typedValue = new TypedValue();
            context.Theme.ResolveAttribute(attrId, typedValue, true);
            return typedValue.ResourceId;
        }
    }
}
