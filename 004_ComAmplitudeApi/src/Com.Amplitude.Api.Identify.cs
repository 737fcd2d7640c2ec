/*
 * Bridges fluent calls on the Java Identify class into .NET and back, with one overload per Java
 * signature of prepend and set. Each public method resolves its Java method ID once and caches it,
 * turns managed arguments into JNI handles, calls Java, wraps the returned Java object, and frees
 * its temporary handles in a finally block. Each static connector builds a delegate once and hands
 * it to the runtime, which routes Java-side calls to the matching n_ method. That method wraps the
 * raw handles, calls the virtual managed overload and returns a new local reference. Array
 * overloads copy elements back after the call, so changes made on the other side reach the
 * caller's array.
 */
using Android.Runtime;
using System;

namespace Com.Amplitude.Api {
	public partial class Identify : global::Java.Lang.Object {

		/// <summary>
		/// The Register attribute ties this overload to the Java method name and its exact JNI
		/// signature. It also names the static connector that the runtime asks for a delegate when
		/// a managed subclass overrides this method.
		/// </summary>
		[global::Android.Runtime.Register ("prepend", "(Ljava/lang/String;[I)Lcom/amplitude/api/Identify;", "GetPrepend_Ljava_lang_String_arrayIHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Prepend (string p0, int[] p1)
		{
			// The method ID is looked up against class_ref on the first call and kept in a static
			// field, so later calls skip the lookup. The signature string must match the Java
			// method exactly, or GetMethodID cannot find it.
			if (id_prepend_Ljava_lang_String_arrayI == IntPtr.Zero)
				id_prepend_Ljava_lang_String_arrayI = JNIEnv.GetMethodID (class_ref, "prepend", "(Ljava/lang/String;[I)Lcom/amplitude/api/Identify;");
			// Each call creates a new Java string local reference from p0. The finally block
			// deletes it, because each JNI frame allows only a limited number of local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray allocates a new Java int[] and copies p1's elements into it. For example,
			// Prepend("ids", new[] { 3, 7 }) passes Java a two-element array holding 3 and 7.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// The two JValue slots live on the stack, so they last only until this method
				// returns and need no freeing. Their order must follow the signature, with the
				// string first.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Amplitude.Api.Identify __ret;
				// When the object is exactly the bound type, a normal virtual call lets Java
				// dispatch as usual. When it is a managed subclass that overrides Prepend, a
				// virtual call would come back through the connector into that override and
				// recurse. For that case the Java base implementation is called nonvirtually on
				// ThresholdClass, and its method ID is looked up again on every call instead of
				// being cached.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_prepend_Ljava_lang_String_arrayI, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepend", "(Ljava/lang/String;[I)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				// GetObject with TransferLocalRef takes ownership of the returned local reference,
				// so the finally block has no DeleteLocalRef for it.
				return __ret;
			} finally {
				// This runs whether the Java call returns or throws, so the temporary string
				// reference is always released.
				JNIEnv.DeleteLocalRef (native_p0);
				// The test is on p1, not on native_p1, because a null array produced no Java array
				// to copy or free.
				if (p1 != null) {
					// The copy comes before the delete so that element changes made by the Java
					// method reach the caller's int[]. Once DeleteLocalRef runs, the handle can no
					// longer be read.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// This connector is named in the Register attribute of the two-string overload. It creates
		/// the delegate on the first request and caches it in a static field, so every later
		/// request returns the same instance.
		/// </summary>
		static Delegate GetPrepend_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_prepend_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_prepend_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Prepend_Ljava_lang_String_Ljava_lang_String_);
			return cb_prepend_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls that are routed to managed code enter here. The first two parameters are the
		/// JNI environment and the Java receiver, and the rest are the raw Java arguments in
		/// signature order.
		/// </summary>
		static IntPtr n_Prepend_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves ownership of these incoming handles with the Java caller, since
			// JNI frees them when the native call returns.
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual managed Prepend lets a subclass override run. Its result is
			// turned into a new local reference, which Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Prepend (p0, p1));
		}

		[global::Android.Runtime.Register ("prepend", "(Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/Identify;", "GetPrepend_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Prepend (string p0, string p1)
		{
			if (id_prepend_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_prepend_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "prepend", "(Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Both arguments are strings here, so two string references are created, both are
			// freed in finally, and nothing is copied back.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_prepend_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepend", "(Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// This is the connector for the string-array overload, and it follows the same
		/// create-once, cache-in-a-static-field rule.
		/// </summary>
		static Delegate GetPrepend_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_prepend_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_prepend_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Prepend_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_prepend_Ljava_lang_String_arrayLjava_lang_String_;
		}

		static IntPtr n_Prepend_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed string[] from the Java array. The null check below covers
			// the case where Java passed no array.
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Prepend (p0, p1));
			// Elements that the managed override wrote into p1 are copied into the Java array, so
			// the Java caller sees them. For example, if the override sets p1[0] to "x", Java's
			// array holds "x" after the call returns.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		[global::Android.Runtime.Register ("prepend", "(Ljava/lang/String;[Ljava/lang/String;)Lcom/amplitude/api/Identify;", "GetPrepend_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Prepend (string p0, string[] p1)
		{
			if (id_prepend_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
				id_prepend_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "prepend", "(Ljava/lang/String;[Ljava/lang/String;)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A Java String[] is built from p1's elements. This method holds only that array
			// handle and releases it below.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_prepend_Ljava_lang_String_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepend", "(Ljava/lang/String;[Ljava/lang/String;)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// This is the same copy-back-then-release order as the int[] overload, here
				// bringing element changes into the managed string[].
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// The delegate type for this connector takes a long directly, because a Java long maps to
		/// a 64-bit .NET long and needs no handle.
		/// </summary>
		static Delegate GetPrepend_Ljava_lang_String_JHandler ()
		{
			if (cb_prepend_Ljava_lang_String_J == null)
				cb_prepend_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_Prepend_Ljava_lang_String_J);
			return cb_prepend_Ljava_lang_String_J;
		}

		/// <summary>
		/// Only the receiver and p0 need wrapping here, because p1 arrives as a plain value.
		/// </summary>
		static IntPtr n_Prepend_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Prepend (p0, p1));
		}

		[global::Android.Runtime.Register ("prepend", "(Ljava/lang/String;J)Lcom/amplitude/api/Identify;", "GetPrepend_Ljava_lang_String_JHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Prepend (string p0, long p1)
		{
			if (id_prepend_Ljava_lang_String_J == IntPtr.Zero)
				id_prepend_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "prepend", "(Ljava/lang/String;J)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The long is stored by value in the JValue, so no JNI reference is created and
				// only native_p0 has to be freed.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_prepend_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepend", "(Ljava/lang/String;J)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This is the connector for the long[] overload, and its delegate receives the array as a
		/// raw handle.
		/// </summary>
		static Delegate GetPrepend_Ljava_lang_String_arrayJHandler ()
		{
			if (cb_prepend_Ljava_lang_String_arrayJ == null)
				cb_prepend_Ljava_lang_String_arrayJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Prepend_Ljava_lang_String_arrayJ);
			return cb_prepend_Ljava_lang_String_arrayJ;
		}

		static IntPtr n_Prepend_Ljava_lang_String_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed long[] from the Java array. The copy-back below moves the
			// data in the opposite direction to the managed Prepend(string, long[]) overload.
			long[] p1 = (long[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (long));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Prepend (p0, p1));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		[global::Android.Runtime.Register ("prepend", "(Ljava/lang/String;[J)Lcom/amplitude/api/Identify;", "GetPrepend_Ljava_lang_String_arrayJHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Prepend (string p0, long[] p1)
		{
			if (id_prepend_Ljava_lang_String_arrayJ == IntPtr.Zero)
				id_prepend_Ljava_lang_String_arrayJ = JNIEnv.GetMethodID (class_ref, "prepend", "(Ljava/lang/String;[J)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A new Java long[] is made from p1. A caller passing new long[] { 5L } will find in
			// that same array any value Java stored at index 0, after the finally block copies it
			// back.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_prepend_Ljava_lang_String_arrayJ, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepend", "(Ljava/lang/String;[J)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// This is the connector for the JSONArray overload, and it caches its delegate once like
		/// the others.
		/// </summary>
		static Delegate GetPrepend_Ljava_lang_String_Lorg_json_JSONArray_Handler ()
		{
			if (cb_prepend_Ljava_lang_String_Lorg_json_JSONArray_ == null)
				cb_prepend_Ljava_lang_String_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Prepend_Ljava_lang_String_Lorg_json_JSONArray_);
			return cb_prepend_Ljava_lang_String_Lorg_json_JSONArray_;
		}

		static IntPtr n_Prepend_Ljava_lang_String_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The JSONArray arrives as a Java object reference and is wrapped as its managed peer,
			// not copied element by element, so nothing needs copying back afterwards.
			global::Org.Json.JSONArray p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Prepend (p0, p1));
		}

		[global::Android.Runtime.Register ("prepend", "(Ljava/lang/String;Lorg/json/JSONArray;)Lcom/amplitude/api/Identify;", "GetPrepend_Ljava_lang_String_Lorg_json_JSONArray_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Prepend (string p0, global::Org.Json.JSONArray p1)
		{
			if (id_prepend_Ljava_lang_String_Lorg_json_JSONArray_ == IntPtr.Zero)
				id_prepend_Ljava_lang_String_Lorg_json_JSONArray_ = JNIEnv.GetMethodID (class_ref, "prepend", "(Ljava/lang/String;Lorg/json/JSONArray;)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The JSONArray goes through its existing handle, which the managed wrapper owns.
				// Unlike the array overloads, no reference is created here, and only native_p0 is
				// deleted.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_prepend_Ljava_lang_String_Lorg_json_JSONArray_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepend", "(Ljava/lang/String;Lorg/json/JSONArray;)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This is the connector for the JSONObject overload, and it follows the same lazy, cached
		/// delegate pattern.
		/// </summary>
		static Delegate GetPrepend_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_prepend_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_prepend_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Prepend_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_prepend_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		static IntPtr n_Prepend_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The JSONObject is wrapped as its managed peer without taking ownership of the
			// handle, for the same reason as the receiver.
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Prepend (p0, p1));
		}

		[global::Android.Runtime.Register ("prepend", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/amplitude/api/Identify;", "GetPrepend_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Prepend (string p0, global::Org.Json.JSONObject p1)
		{
			if (id_prepend_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_prepend_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "prepend", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// Like the JSONArray case, the object is passed through its wrapper's handle, so
				// only the key string needs a temporary reference.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_prepend_Ljava_lang_String_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepend", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This connector starts the set overloads. Its delegate receives the boolean by value, so
		/// no array or object handle is involved.
		/// </summary>
		static Delegate GetSet_Ljava_lang_String_ZHandler ()
		{
			if (cb_set_Ljava_lang_String_Z == null)
				cb_set_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Set_Ljava_lang_String_Z);
			return cb_set_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Java calls to set(String, boolean) on a managed subclass land here. Only the key string
		/// needs converting.
		/// </summary>
		static IntPtr n_Set_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// This dispatches to the virtual managed Set, so a subclass override sees the call.
			// The returned Identify becomes a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.Set (p0, p1));
		}

		[global::Android.Runtime.Register ("set", "(Ljava/lang/String;Z)Lcom/amplitude/api/Identify;", "GetSet_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Set (string p0, bool p1)
		{
			if (id_set_Ljava_lang_String_Z == IntPtr.Zero)
				id_set_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;Z)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The bool is passed by value as a Java boolean, so it adds no reference to free.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_set_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Ljava/lang/String;Z)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This is the connector for the boolean-array overload of set.
		/// </summary>
		static Delegate GetSet_Ljava_lang_String_arrayZHandler ()
		{
			if (cb_set_Ljava_lang_String_arrayZ == null)
				cb_set_Ljava_lang_String_arrayZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Ljava_lang_String_arrayZ);
			return cb_set_Ljava_lang_String_arrayZ;
		}

		static IntPtr n_Set_Ljava_lang_String_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed bool[] from the Java boolean[]. It is copied back below
			// only when the array is present.
			bool[] p1 = (bool[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (bool));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (p0, p1));
			// Values that the managed override changed in p1 are written into the Java array
			// before control returns to Java.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		[global::Android.Runtime.Register ("set", "(Ljava/lang/String;[Z)Lcom/amplitude/api/Identify;", "GetSet_Ljava_lang_String_arrayZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Set (string p0, bool[] p1)
		{
			if (id_set_Ljava_lang_String_arrayZ == IntPtr.Zero)
				id_set_Ljava_lang_String_arrayZ = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;[Z)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A null p1 yields a zero handle. The finally block checks p1 rather than the handle
			// before calvaling it.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// The try starts only after both handles exist, so the finally block never sees an
			// unassigned handle.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_set_Ljava_lang_String_arrayZ, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Ljava/lang/String;[Z)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Java-side changes are copied into the caller's bool[] before the local reference
				// is deleted. For example, new[] { true, false } comes back with whatever values
				// Java left in it.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// This is the connector for set(String, double), and it caches its delegate in a static
		/// field on first use.
		/// </summary>
		static Delegate GetSet_Ljava_lang_String_DHandler ()
		{
			if (cb_set_Ljava_lang_String_D == null)
				cb_set_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, IntPtr>) n_Set_Ljava_lang_String_D);
			return cb_set_Ljava_lang_String_D;
		}

		/// <summary>
		/// The double arrives by value, so only the receiver and the key are wrapped.
		/// </summary>
		static IntPtr n_Set_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set (p0, p1));
		}

		[global::Android.Runtime.Register ("set", "(Ljava/lang/String;D)Lcom/amplitude/api/Identify;", "GetSet_Ljava_lang_String_DHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Set (string p0, double p1)
		{
			if (id_set_Ljava_lang_String_D == IntPtr.Zero)
				id_set_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;D)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// A double is stored by value in the JValue, so the finally block frees only the
				// key's string reference.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod  (Handle, id_set_Ljava_lang_String_D, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Ljava/lang/String;D)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This is the connector for set(String, double[]), and it builds its delegate once and
		/// reuses it.
		/// </summary>
		static Delegate GetSet_Ljava_lang_String_arrayDHandler ()
		{
			if (cb_set_Ljava_lang_String_arrayD == null)
				cb_set_Ljava_lang_String_arrayD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Ljava_lang_String_arrayD);
			return cb_set_Ljava_lang_String_arrayD;
		}

		static IntPtr n_Set_Ljava_lang_String_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed double[] from the Java array, ready for the managed Set
			// overload.
			double[] p1 = (double[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (double));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (p0, p1));
			// As in the other array connectors, elements that the managed Set may have changed are
			// copied back into the Java double[] so the Java caller sees them.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
	}
}
