/*
 * Wraps a Java class for .NET code through JNI. The class handle, the static field ID and the
 * static method ID are each looked up on first use and cached in static fields. Each cached ID is
 * then reused on every later access. Java references that come back are turned into managed
 * wrappers, which take ownership of the local reference.
 */
using System;
using Android.Runtime;

namespace Com.Amplitude.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeLog']"
	[global::Android.Runtime.RegisterAttribute ("com/amplitude/api/AmplitudeLog", DoNotGenerateAcw=true)]
	public class AmplitudeLog : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the handle by ref lets FindClass store the lookup, so later accesses
				// reuse it.
				return JNIEnv.FindClass ("com/amplitude/api/AmplitudeLog", ref java_class_handle);
			}
		}

		static IntPtr instance_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeLog']/field[@name='instance']"
		[Register ("instance")]
		protected static global::Com.Amplitude.Api.AmplitudeLog Instance {
			get {
				// The getter and the setter share this one cached field ID, so whichever runs
				// first resolves it.
				if (instance_jfieldId == IntPtr.Zero)
					instance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "instance", "Lcom/amplitude/api/AmplitudeLog;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, instance_jfieldId);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeLog> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (instance_jfieldId == IntPtr.Zero)
					instance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "instance", "Lcom/amplitude/api/AmplitudeLog;");
				// The local reference made for the value is deleted in the finally block, even if
				// the store throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, instance_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AmplitudeLog); }
		}

		protected AmplitudeLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getLogger;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeLog']/method[@name='getLogger' and count(parameter)=0]"
		public static global::Com.Amplitude.Api.AmplitudeLog Logger {
			[Register ("getLogger", "()Lcom/amplitude/api/AmplitudeLog;", "GetGetLoggerHandler")]
			get {
				// The method ID is resolved once and cached like the field ID.
				if (id_getLogger == IntPtr.Zero)
					id_getLogger = JNIEnv.GetStaticMethodID (class_ref, "getLogger", "()Lcom/amplitude/api/AmplitudeLog;");
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeLog> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLogger), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
