/*
 * Creates a Java exception object from a managed string and binds it to this managed instance. A
 * managed subclass builds its Java object from its own type; the class itself goes through a
 * cached constructor ID.
 */
using System;
using Android.Runtime;

namespace Com.Amplitude.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amplitude.api']/class[@name='CursorWindowAllocationException']"
	[global::Android.Runtime.RegisterAttribute ("com/amplitude/api/CursorWindowAllocationException", DoNotGenerateAcw=true)]
	public class CursorWindowAllocationException : global::Java.Lang.RuntimeException {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amplitude/api/CursorWindowAllocationException", ref java_class_handle);
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amplitude.api']/class[@name='CursorWindowAllocationException']/constructor[@name='CursorWindowAllocationException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CursorWindowAllocationException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference; the finally block frees it on every path,
			// including the subclass return.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The single string argument is passed through this stack-allocated argument
				// array.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// When the runtime type is a subclass, its own Java class is instantiated, so its
				// overrides take effect.
				if (GetType () != typeof (CursorWindowAllocationException)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor ID is looked up once and reused for later instances.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CursorWindowAllocationException); }
		}

		/// <summary>
		/// Wraps an existing Java reference, with ownership as given by transfer.
		/// </summary>
		protected CursorWindowAllocationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
