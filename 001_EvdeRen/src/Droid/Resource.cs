/*
 * Suppresses missing-XML-comment warnings around a nested Drawable resource class that cannot be
 * instantiated.
 */
#pragma warning disable 1591

namespace EvdeRen.Droid {
	
	
	public partial class Resource {
		public partial class Drawable {
			
			/// <summary>
			/// Runs once before Drawable is first used, so ID values are updated before any is
			/// read.
			/// </summary>
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			// Fake constructor to prevent instantiation
			private Drawable() {
			}
		}
	}
}
#pragma warning restore 1591
