/*
 * Wraps a Java Identify object for C# and lets Java call back into C# overrides of its append,
 * prepend and clearAll overloads. Each public method turns its C# arguments into JNI values and
 * calls the Java method. It then wraps the returned Java reference as an Identify. The static n_
 * methods work in the other direction: Java invokes them through delegates that the Get...Handler
 * methods create once and cache. They rebuild managed arguments from the JNI handles, call the
 * virtual C# method, and return a new local reference. Array arguments are copied across in both
 * directions, so changes made on either side are written back to the caller's array.
 */
using System;
using Android.Runtime;

namespace Com.Amplitude.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']"
	[global::Android.Runtime.Register ("com/amplitude/api/Identify", DoNotGenerateAcw=true)]
	public partial class Identify : global::Java.Lang.Object {

		/// <summary>
		/// Entered from Java when append(String, long[]) on the Java peer is dispatched to managed
		/// code. Every incoming handle belongs to the JNI call frame, which is why each conversion
		/// uses DoNotTransfer: this method must not release them.
		/// </summary>
		static IntPtr n_Append_Ljava_lang_String_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray yields a separate managed long[] holding the Java elements. The managed
			// override works on that copy, not on the Java array itself.
			long[] p1 = (long[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (long));
			// ToLocalJniHandle gives Java a fresh local reference to the returned Identify; the
			// Java caller owns it once this method returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Append (p0, p1));
			// A null Java array arrives as a null managed array, so there is nothing to copy back.
			// Otherwise the managed elements, possibly changed by the override, overwrite the Java
			// array's elements so the Java caller sees the changes.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI callback delegate on first request and keeps it in
		/// cb_append_Ljava_lang_String_Lorg_json_JSONArray_. Later requests therefore get the same
		/// instance, and that instance stays referenced for as long as Java may call through it.
		/// </summary>
		static Delegate GetAppend_Ljava_lang_String_Lorg_json_JSONArray_Handler ()
		{
			if (cb_append_Ljava_lang_String_Lorg_json_JSONArray_ == null)
				cb_append_Ljava_lang_String_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Ljava_lang_String_Lorg_json_JSONArray_);
			return cb_append_Ljava_lang_String_Lorg_json_JSONArray_;
		}

		/// <summary>
		/// Java-to-managed entry for append(String, JSONArray). The JSONArray is a Java object, so
		/// it is wrapped rather than copied element by element. This is why no write-back step
		/// follows the call.
		/// </summary>
		static IntPtr n_Append_Ljava_lang_String_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetObject returns a managed wrapper around the same Java JSONArray, so changes made
			// through it are changes to the Java object itself.
			Org.Json.JSONArray p1 = global::Java.Lang.Object.GetObject<Org.Json.JSONArray> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Append (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handler getters, here for the JSONObject overload; the
		/// Func shape (env, this, key, value, returning a handle) must match
		/// n_Append_Ljava_lang_String_Lorg_json_JSONObject_.
		/// </summary>
		static Delegate GetAppend_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_append_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_append_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_append_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java-to-managed entry for append(String, JSONObject); like the JSONArray variant, the
		/// value is wrapped and passed through without copying.
		/// </summary>
		static IntPtr n_Append_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Append (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The clearAll delegate takes only the environment and the object handle, because the Java
		/// method has no parameters.
		/// </summary>
		static Delegate GetClearAllHandler ()
		{
			if (cb_clearAll == null)
				cb_clearAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ClearAll);
			return cb_clearAll;
		}

		/// <summary>
		/// Resolves the managed Identify for the Java object and runs its ClearAll. Whatever that
		/// returns goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_ClearAll (IntPtr jnienv, IntPtr native__this)
		{
			Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ClearAll ());
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for prepend(String, boolean); boolean travels through JNI as a
		/// primitive, so the Func takes a bool directly instead of an IntPtr.
		/// </summary>
		static Delegate GetPrepend_Ljava_lang_String_ZHandler ()
		{
			if (cb_prepend_Ljava_lang_String_Z == null)
				cb_prepend_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Prepend_Ljava_lang_String_Z);
			return cb_prepend_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Only the key needs converting here. The boolean is already a value, so no array copy or
		/// write-back applies.
		/// </summary>
		static IntPtr n_Prepend_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Prepend (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The boolean[] overload takes the array as an IntPtr handle, which is why its Func
		/// signature matches the object-taking handlers rather than the bool one.
		/// </summary>
		static Delegate GetPrepend_Ljava_lang_String_arrayZHandler ()
		{
			if (cb_prepend_Ljava_lang_String_arrayZ == null)
				cb_prepend_Ljava_lang_String_arrayZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Prepend_Ljava_lang_String_arrayZ);
			return cb_prepend_Ljava_lang_String_arrayZ;
		}

		/// <summary>
		/// Java-to-managed entry for prepend(String, boolean[]); it follows the copy-in, call,
		/// copy-back sequence used for the long[] append.
		/// </summary>
		static IntPtr n_Prepend_Ljava_lang_String_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// For example, a Java boolean[] {true, false} becomes a managed bool[] of length 2
			// with the same values. The managed Prepend receives that copy.
			bool[] p1 = (bool[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (bool));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Prepend (p0, p1));
			// Skipped for a null array; otherwise the managed elements are written into the Java
			// array after the call returns.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for prepend(String, double), whose second parameter is a primitive
		/// double passed by value.
		/// </summary>
		static Delegate GetPrepend_Ljava_lang_String_DHandler ()
		{
			if (cb_prepend_Ljava_lang_String_D == null)
				cb_prepend_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, IntPtr>) n_Prepend_Ljava_lang_String_D);
			return cb_prepend_Ljava_lang_String_D;
		}

		/// <summary>
		/// The double is used as received, so only the key string is converted from its JNI handle.
		/// </summary>
		static IntPtr n_Prepend_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Prepend (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Delegate for prepend(String, double[]); the array arrives as a handle and is copied,
		/// unlike the scalar double overload.
		/// </summary>
		static Delegate GetPrepend_Ljava_lang_String_arrayDHandler ()
		{
			if (cb_prepend_Ljava_lang_String_arrayD == null)
				cb_prepend_Ljava_lang_String_arrayD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Prepend_Ljava_lang_String_arrayD);
			return cb_prepend_Ljava_lang_String_arrayD;
		}

		/// <summary>
		/// Java-to-managed entry for prepend(String, double[]).
		/// </summary>
		static IntPtr n_Prepend_Ljava_lang_String_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed double[] has the same length as the Java array. For example, {1.5, 2.0}
			// arrives as a two-element array with those values.
			double[] p1 = (double[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (double));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Prepend (p0, p1));
			// Copying back after the call keeps the Java array in step with any edits made by the
			// managed override.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for prepend(String, float).
		/// </summary>
		static Delegate GetPrepend_Ljava_lang_String_FHandler ()
		{
			if (cb_prepend_Ljava_lang_String_F == null)
				cb_prepend_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, IntPtr>) n_Prepend_Ljava_lang_String_F);
			return cb_prepend_Ljava_lang_String_F;
		}

		/// <summary>
		/// Scalar float overload: the value is passed by value, with no conversion or cleanup.
		/// </summary>
		static IntPtr n_Prepend_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Prepend (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Delegate for prepend(String, float[]); like the other array handlers, the Func takes the
		/// array as an IntPtr.
		/// </summary>
		static Delegate GetPrepend_Ljava_lang_String_arrayFHandler ()
		{
			if (cb_prepend_Ljava_lang_String_arrayF == null)
				cb_prepend_Ljava_lang_String_arrayF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Prepend_Ljava_lang_String_arrayF);
			return cb_prepend_Ljava_lang_String_arrayF;
		}

		/// <summary>
		/// Java-to-managed entry for prepend(String, float[]).
		/// </summary>
		static IntPtr n_Prepend_Ljava_lang_String_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Produces a managed float[] copy that the override may modify; the changes are pushed
			// back only if the array is non-null.
			float[] p1 = (float[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (float));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Prepend (p0, p1));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for prepend(String, int).
		/// </summary>
		static Delegate GetPrepend_Ljava_lang_String_IHandler ()
		{
			if (cb_prepend_Ljava_lang_String_I == null)
				cb_prepend_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Prepend_Ljava_lang_String_I);
			return cb_prepend_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int arrives as a JNI primitive, so only the key string is converted before calling
		/// the managed Prepend.
		/// </summary>
		static IntPtr n_Prepend_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Prepend (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Delegate for prepend(String, int[]).
		/// </summary>
		static Delegate GetPrepend_Ljava_lang_String_arrayIHandler ()
		{
			if (cb_prepend_Ljava_lang_String_arrayI == null)
				cb_prepend_Ljava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Prepend_Ljava_lang_String_arrayI);
			return cb_prepend_Ljava_lang_String_arrayI;
		}

		/// <summary>
		/// Java-to-managed entry for prepend(String, int[]), using the same copy-in and copy-back
		/// steps as the other array handlers.
		/// </summary>
		static IntPtr n_Prepend_Ljava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the Java int[] into a managed int[] of equal length.
			int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Prepend (p0, p1));
			// Writes the managed elements back into the Java int[] so the Java caller observes any
			// changes.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='append' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long[]']]"
		[Register ("append", "(Ljava/lang/String;[J)Lcom/amplitude/api/Identify;", "GetAppend_Ljava_lang_String_arrayJHandler")]
		public unsafe virtual global::Com.Amplitude.Api.Identify Append (string p0, long[] p1)
		{
			// The JNI method ID is resolved against class_ref only while the cached field is still
			// IntPtr.Zero. Later calls reuse it without a lookup.
			if (id_append_Ljava_lang_String_arrayJ == IntPtr.Zero)
				id_append_Ljava_lang_String_arrayJ = JNIEnv.GetMethodID (class_ref, "append", "(Ljava/lang/String;[J)Lcom/amplitude/api/Identify;");
			// Both arguments become local JNI references. They are released in the finally block,
			// so they are freed even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray builds a new Java long[] from the managed elements; for example, {5, 7}
			// becomes a Java array of length 2 holding 5 and 7.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// The two JValue argument slots live on the stack only for this call. That is
				// enough, because Java reads them before the call returns.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Amplitude.Api.Identify __ret;
				// When the object is exactly the bound type, a virtual call lets Java pick the
				// implementation. For a managed subclass, the method is called non-virtually on
				// ThresholdClass, so a C# override calling base.Append reaches the Java
				// implementation instead of being dispatched back into itself. That branch looks
				// up its method ID on every call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_append_Ljava_lang_String_arrayJ, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Ljava/lang/String;[J)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				// TransferLocalRef hands the returned local reference to GetObject, which takes
				// ownership of it. No separate release is needed for the result.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Cleanup for the array is done only for a non-null p1.
				if (p1 != null) {
					// Copying back before deleting the Java array makes element changes made by
					// the Java method visible in the caller's long[]. After DeleteLocalRef,
					// native_p1 must not be used.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='append' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONArray']]"
		[Register ("append", "(Ljava/lang/String;Lorg/json/JSONArray;)Lcom/amplitude/api/Identify;", "GetAppend_Ljava_lang_String_Lorg_json_JSONArray_Handler")]
		public unsafe virtual global::Com.Amplitude.Api.Identify Append (string p0, global::Org.Json.JSONArray p1)
		{
			// Resolves and caches the method ID for append(String, JSONArray) the first time it is
			// called.
			if (id_append_Ljava_lang_String_Lorg_json_JSONArray_ == IntPtr.Zero)
				id_append_Ljava_lang_String_Lorg_json_JSONArray_ = JNIEnv.GetMethodID (class_ref, "append", "(Ljava/lang/String;Lorg/json/JSONArray;)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 is already a Java object, so its existing handle goes straight into the
				// argument slot. No new reference is created, and only the string is released
				// afterwards.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				// Same virtual versus non-virtual choice as the long[] overload, here using the
				// JSONArray signature string.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_append_Ljava_lang_String_Lorg_json_JSONArray_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Ljava/lang/String;Lorg/json/JSONArray;)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the key string's local reference is deleted; the JSONArray handle still
				// belongs to its managed wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='append' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("append", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/amplitude/api/Identify;", "GetAppend_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
		public unsafe virtual global::Com.Amplitude.Api.Identify Append (string p0, global::Org.Json.JSONObject p1)
		{
			// Resolves and caches the method ID for append(String, JSONObject).
			if (id_append_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_append_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "append", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// Like the JSONArray overload, the JSONObject is passed by its existing handle,
				// without copying.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_append_Ljava_lang_String_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the key string, which is the only reference this method created.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='clearAll' and count(parameter)=0]"
		[Register ("clearAll", "()Lcom/amplitude/api/Identify;", "GetClearAllHandler")]
		public virtual global::Com.Amplitude.Api.Identify ClearAll ()
		{
			// With no arguments, clearAll needs no JValue buffer and no finally block; only the
			// method ID is resolved and cached.
			if (id_clearAll == IntPtr.Zero)
				id_clearAll = JNIEnv.GetMethodID (class_ref, "clearAll", "()Lcom/amplitude/api/Identify;");
			// A managed subclass gets the non-virtual call on ThresholdClass so that an overriding
			// ClearAll can reach the Java implementation through base.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_clearAll), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearAll", "()Lcom/amplitude/api/Identify;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='prepend' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("prepend", "(Ljava/lang/String;Z)Lcom/amplitude/api/Identify;", "GetPrepend_Ljava_lang_String_ZHandler")]
		public unsafe virtual global::Com.Amplitude.Api.Identify Prepend (string p0, bool p1)
		{
			// Resolves and caches the method ID for prepend(String, boolean).
			if (id_prepend_Ljava_lang_String_Z == IntPtr.Zero)
				id_prepend_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "prepend", "(Ljava/lang/String;Z)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The bool is stored directly in the JValue by value, so there is no reference to
				// release for it.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_prepend_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepend", "(Ljava/lang/String;Z)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the key string's local reference needs deleting.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='prepend' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean[]']]"
		[Register ("prepend", "(Ljava/lang/String;[Z)Lcom/amplitude/api/Identify;", "GetPrepend_Ljava_lang_String_arrayZHandler")]
		public unsafe virtual global::Com.Amplitude.Api.Identify Prepend (string p0, bool[] p1)
		{
			// Resolves and caches the method ID for prepend(String, boolean[]).
			if (id_prepend_Ljava_lang_String_arrayZ == IntPtr.Zero)
				id_prepend_Ljava_lang_String_arrayZ = JNIEnv.GetMethodID (class_ref, "prepend", "(Ljava/lang/String;[Z)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Creates a new Java boolean[] from the managed bool[]; it is released only in the
			// non-null branch of the finally block.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_prepend_Ljava_lang_String_arrayZ, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepend", "(Ljava/lang/String;[Z)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies the Java boolean[] back into p1 before releasing it, so the caller's
					// array reflects any changes made by Java.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='prepend' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register ("prepend", "(Ljava/lang/String;D)Lcom/amplitude/api/Identify;", "GetPrepend_Ljava_lang_String_DHandler")]
		public unsafe virtual global::Com.Amplitude.Api.Identify Prepend (string p0, double p1)
		{
			// Resolves and caches the method ID for prepend(String, double).
			if (id_prepend_Ljava_lang_String_D == IntPtr.Zero)
				id_prepend_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "prepend", "(Ljava/lang/String;D)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The double is placed in the JValue by value; only native_p0 needs cleanup.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_prepend_Ljava_lang_String_D, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepend", "(Ljava/lang/String;D)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='prepend' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double[]']]"
		[Register ("prepend", "(Ljava/lang/String;[D)Lcom/amplitude/api/Identify;", "GetPrepend_Ljava_lang_String_arrayDHandler")]
		public unsafe virtual global::Com.Amplitude.Api.Identify Prepend (string p0, double[] p1)
		{
			// Resolves and caches the method ID for prepend(String, double[]).
			if (id_prepend_Ljava_lang_String_arrayD == IntPtr.Zero)
				id_prepend_Ljava_lang_String_arrayD = JNIEnv.GetMethodID (class_ref, "prepend", "(Ljava/lang/String;[D)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray creates a Java double[] of the same length; for example, {0.5} becomes a
			// one-element Java array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_prepend_Ljava_lang_String_arrayD, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepend", "(Ljava/lang/String;[D)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copy back, then release: the caller's double[] receives any edits made by
					// the Java method, and the temporary Java array is freed.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='prepend' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[Register ("prepend", "(Ljava/lang/String;F)Lcom/amplitude/api/Identify;", "GetPrepend_Ljava_lang_String_FHandler")]
		public unsafe virtual global::Com.Amplitude.Api.Identify Prepend (string p0, float p1)
		{
			// Resolves and caches the method ID for prepend(String, float).
			if (id_prepend_Ljava_lang_String_F == IntPtr.Zero)
				id_prepend_Ljava_lang_String_F = JNIEnv.GetMethodID (class_ref, "prepend", "(Ljava/lang/String;F)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The float goes into the JValue by value, with no conversion or cleanup.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_prepend_Ljava_lang_String_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepend", "(Ljava/lang/String;F)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='prepend' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float[]']]"
		[Register ("prepend", "(Ljava/lang/String;[F)Lcom/amplitude/api/Identify;", "GetPrepend_Ljava_lang_String_arrayFHandler")]
		public unsafe virtual global::Com.Amplitude.Api.Identify Prepend (string p0, float[] p1)
		{
			// Resolves and caches the method ID for prepend(String, float[]).
			if (id_prepend_Ljava_lang_String_arrayF == IntPtr.Zero)
				id_prepend_Ljava_lang_String_arrayF = JNIEnv.GetMethodID (class_ref, "prepend", "(Ljava/lang/String;[F)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Creates the temporary Java float[]; it must outlive the call and is removed in the
			// finally block.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_prepend_Ljava_lang_String_arrayF, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepend", "(Ljava/lang/String;[F)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Writes the Java float[] contents into p1 before deleting the local
					// reference.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='prepend' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("prepend", "(Ljava/lang/String;I)Lcom/amplitude/api/Identify;", "GetPrepend_Ljava_lang_String_IHandler")]
		public unsafe virtual global::Com.Amplitude.Api.Identify Prepend (string p0, int p1)
		{
			// Resolves and caches the method ID for prepend(String, int).
			if (id_prepend_Ljava_lang_String_I == IntPtr.Zero)
				id_prepend_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "prepend", "(Ljava/lang/String;I)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The int is passed by value in the JValue; only the key string holds a local
				// reference.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_prepend_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepend", "(Ljava/lang/String;I)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the key string even when the Java call throws, so repeated failures do
				// not leave local references behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
