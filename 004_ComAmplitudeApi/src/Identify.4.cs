using System;
using Android.Runtime;

namespace Com.Amplitude.Api {
	public partial class Identify : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='append' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("append", "(Ljava/lang/String;Z)Lcom/amplitude/api/Identify;", "GetAppend_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Append (string p0, bool p1)
		{
			// The JNI method ID is looked up only on first use and then cached in the static
			// field.
			if (id_append_Ljava_lang_String_Z == IntPtr.Zero)
				id_append_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "append", "(Ljava/lang/String;Z)Lcom/amplitude/api/Identify;");
			// The Java string is a local reference; the finally block frees it whether the call
			// returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				// When the object is exactly this binding type, the call is virtual. For a managed
				// subclass it goes nonvirtually to ThresholdClass's Java method, so the Java
				// implementation runs instead of calling back into the managed override.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_append_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Ljava/lang/String;Z)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double[]']]"
		[global::Android.Runtime.Register ("set", "(Ljava/lang/String;[D)Lcom/amplitude/api/Identify;", "GetSet_Ljava_lang_String_arrayDHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Set (string p0, double[] p1)
		{
			if (id_set_Ljava_lang_String_arrayD == IntPtr.Zero)
				id_set_Ljava_lang_String_arrayD = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;[D)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The managed values are copied into a new Java array for the duration of the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_set_Ljava_lang_String_arrayD, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Ljava/lang/String;[D)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies the Java array back, so any change the Java side made to it appears
					// in p1.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}
}
