/*
 * Connects a managed Identify wrapper to its Java Identify peer through JNI for one set overload
 * taking a JSON object and several setOnce overloads taking a bool, double, float or int, arrays
 * of these, a Java object, and, on the incoming side, a string. Each overload has up to three
 * parts: a handler getter that builds and caches a delegate, a static callback that Java calls
 * into and that unwraps handles before calling the virtual managed method, and the public virtual
 * method that packs managed arguments into a JValue buffer and calls the Java method. Delegates
 * and method IDs are kept in static fields after first use. Local references made for arguments
 * are released in finally blocks. Array elements are copied in both directions, so changes made on
 * one side reach the caller on the other.
 */
using System;
using Android.Runtime;

namespace Com.Amplitude.Api {
	public partial class Identify : Java.Lang.Object {

		/// <summary>
		/// Returns the delegate that the Register attribute below names for calls of set(String,
		/// JSONObject) from Java into managed code. It wraps n_Set... through JNINativeWrapper on
		/// the first request and caches it, so every later registration lookup gets the same
		/// delegate instance.
		/// </summary>
		static Delegate GetSet_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_set_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_set_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_set_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Callback that Java invokes when set is called on an object backed by a managed Identify.
		/// The first handle is the JNI environment, the second the Java receiver, then the two
		/// arguments. The returned IntPtr becomes the Java method's return value.
		/// </summary>
		static IntPtr n_Set_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because the receiver and argument handles belong to the JNI
			// call frame, so the wrappers must not delete them.
			Identify __this = global::Java.Lang.Object.GetObject<Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a managed subclass's override of Set runs here rather
			// than the Java implementation.
			global::Com.Amplitude.Api.Identify __ret = __this.Set (p0, p1);
			// Converts the managed result back into a local reference that Java receives as its
			// return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Binds this method to the Java name and JNI signature and names the handler getter above.
		/// Through it, Java-side calls can be routed into managed overrides.
		/// </summary>
		[Register ("set", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/amplitude/api/Identify;", "GetSet_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Set (string p0, global::Org.Json.JSONObject p1)
		{
			// Looks up the method ID through class_ref on the first call and keeps it in a static
			// field, so later calls skip the lookup.
			if (id_set_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_set_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/amplitude/api/Identify;");
			// Copies the managed string into a new Java string. Its local reference must be
			// deleted in finally, or each call would hold one more local reference slot until the
			// native frame ends.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The two-slot argument buffer lives on the stack, so it needs no freeing. It only
				// has to stay valid for the duration of the JNI call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The JSONObject is passed by its existing Java handle. No new reference is made,
				// so there is nothing extra to release.
				__args [1] = new JValue (p1);
				// The Java result arrives as a local reference. TransferLocalRef gives ownership
				// to GetObject, which wraps it as an Identify, so this method does not delete it.
				global::Com.Amplitude.Api.Identify __ret;
				// When the runtime type is exactly ThresholdType, a plain virtual Java call is
				// made. For a managed subclass, a virtual call on its Java peer could be routed
				// back into the managed override and recurse. The else branch therefore calls the
				// implementation on ThresholdClass nonvirtually, with a method ID looked up on
				// every such call.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_set_Ljava_lang_String_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs on both normal return and exception, so an error raised by the call still
				// frees the string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for the setOnce(String, boolean) callback. JNI passes the boolean by
		/// value, so the Func takes it as a plain bool instead of a handle.
		/// </summary>
		static Delegate GetSetOnce_Ljava_lang_String_ZHandler ()
		{
			if (cb_setOnce_Ljava_lang_String_Z == null)
				cb_setOnce_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SetOnce_Ljava_lang_String_Z);
			return cb_setOnce_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Follows the same unwrap-and-dispatch flow as the set callback; only the key needs
		/// converting.
		/// </summary>
		static IntPtr n_SetOnce_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			Identify __this = global::Java.Lang.Object.GetObject<Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Amplitude.Api.Identify __ret = __this.SetOnce (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[Register ("setOnce", "(Ljava/lang/String;Z)Lcom/amplitude/api/Identify;", "GetSetOnce_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify SetOnce (string p0, bool p1)
		{
			// Each overload has its own cached ID field, because the signatures differ only in the
			// descriptor after the String parameter.
			if (id_setOnce_Ljava_lang_String_Z == IntPtr.Zero)
				id_setOnce_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setOnce", "(Ljava/lang/String;Z)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// A bool goes into the JValue directly. Primitives need no local reference, so
				// only the key string is released afterwards.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				// Same subclass check as in Set: nonvirtual dispatch on ThresholdClass keeps an
				// override from calling itself through Java.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setOnce_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnce", "(Ljava/lang/String;Z)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Java arrays are objects, so this delegate's Func takes the boolean[] as an IntPtr handle
		/// rather than by value.
		/// </summary>
		static Delegate GetSetOnce_Ljava_lang_String_arrayZHandler ()
		{
			if (cb_setOnce_Ljava_lang_String_arrayZ == null)
				cb_setOnce_Ljava_lang_String_arrayZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnce_Ljava_lang_String_arrayZ);
			return cb_setOnce_Ljava_lang_String_arrayZ;
		}

		/// <summary>
		/// Callback for setOnce(String, boolean[]). The Java array is copied into a new managed
		/// bool[] before the managed method runs.
		/// </summary>
		static IntPtr n_SetOnce_Ljava_lang_String_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Identify __this = global::Java.Lang.Object.GetObject<Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the elements, so changes the managed override makes to p1 do not
			// reach the Java array by themselves.
			global::System.Boolean[] p1 = (global::System.Boolean[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::System.Boolean));
			global::Com.Amplitude.Api.Identify __ret = __this.SetOnce (p0, p1);
			IntPtr __dest = JNIEnv.ToLocalJniHandle (__ret);
			// Writes the managed elements back into the Java array so the Java caller sees any
			// changes. For example, if the override sets p1[0] = false on {true, true}, the Java
			// array becomes {false, true}. When p1 is null there is nothing to copy.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __dest;
		}

		[Register ("setOnce", "(Ljava/lang/String;[Z)Lcom/amplitude/api/Identify;", "GetSetOnce_Ljava_lang_String_arrayZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify SetOnce (string p0, bool[] p1)
		{
			if (id_setOnce_Ljava_lang_String_arrayZ == IntPtr.Zero)
				id_setOnce_Ljava_lang_String_arrayZ = JNIEnv.GetMethodID (class_ref, "setOnce", "(Ljava/lang/String;[Z)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Creates a Java boolean[] holding a copy of p1's elements, with its own local
			// reference.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The buffer holds the Java array's handle, not the managed array.
				__args [1] = new JValue (native_p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setOnce_Ljava_lang_String_arrayZ, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnce", "(Ljava/lang/String;[Z)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// After Java returns, its array contents are copied back into p1 and the temporary
				// array is released. For example, SetOnce("flags", new[] { true, false }) leaves
				// p1 as it was unless Java wrote to it. Both steps are skipped when p1 is null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Delegate for setOnce(String, double). The double travels by value like the bool above.
		/// </summary>
		static Delegate GetSetOnce_Ljava_lang_String_DHandler ()
		{
			if (cb_setOnce_Ljava_lang_String_D == null)
				cb_setOnce_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, IntPtr>) n_SetOnce_Ljava_lang_String_D);
			return cb_setOnce_Ljava_lang_String_D;
		}

		/// <summary>
		/// Callback for the double overload. Only the key is converted before the managed SetOnce
		/// runs.
		/// </summary>
		static IntPtr n_SetOnce_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			Identify __this = global::Java.Lang.Object.GetObject<Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Amplitude.Api.Identify __ret = __this.SetOnce (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[Register ("setOnce", "(Ljava/lang/String;D)Lcom/amplitude/api/Identify;", "GetSetOnce_Ljava_lang_String_DHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify SetOnce (string p0, double p1)
		{
			if (id_setOnce_Ljava_lang_String_D == IntPtr.Zero)
				id_setOnce_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "setOnce", "(Ljava/lang/String;D)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// A double fills one JValue slot like the other primitives. For example, 2.5
				// reaches Java unchanged as a Java double.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				// Same ThresholdType check as above: a managed subclass takes the nonvirtual path.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setOnce_Ljava_lang_String_D, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnce", "(Ljava/lang/String;D)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the double[] callback. The array arrives as a handle.
		/// </summary>
		static Delegate GetSetOnce_Ljava_lang_String_arrayDHandler ()
		{
			if (cb_setOnce_Ljava_lang_String_arrayD == null)
				cb_setOnce_Ljava_lang_String_arrayD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnce_Ljava_lang_String_arrayD);
			return cb_setOnce_Ljava_lang_String_arrayD;
		}

		static IntPtr n_SetOnce_Ljava_lang_String_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Identify __this = global::Java.Lang.Object.GetObject<Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java double[] into a new managed array before the call.
			global::System.Double[] p1 = (global::System.Double[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::System.Double));
			global::Com.Amplitude.Api.Identify __ret = __this.SetOnce (p0, p1);
			IntPtr __dest = JNIEnv.ToLocalJniHandle (__ret);
			// Copies the managed values back after the call, so edits made by an override reach
			// the Java array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __dest;
		}

		[Register ("setOnce", "(Ljava/lang/String;[D)Lcom/amplitude/api/Identify;", "GetSetOnce_Ljava_lang_String_arrayDHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify SetOnce (string p0, double[] p1)
		{
			if (id_setOnce_Ljava_lang_String_arrayD == IntPtr.Zero)
				id_setOnce_Ljava_lang_String_arrayD = JNIEnv.GetMethodID (class_ref, "setOnce", "(Ljava/lang/String;[D)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// For example, new double[] { 1.5, 2.0 } becomes a Java double[2] holding the same two
			// values.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setOnce_Ljava_lang_String_arrayD, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnce", "(Ljava/lang/String;[D)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Copies Java's values back into p1, then frees the temporary Java array.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Delegate for setOnce(String, float). The float is passed by value.
		/// </summary>
		static Delegate GetSetOnce_Ljava_lang_String_FHandler ()
		{
			if (cb_setOnce_Ljava_lang_String_F == null)
				cb_setOnce_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, IntPtr>) n_SetOnce_Ljava_lang_String_F);
			return cb_setOnce_Ljava_lang_String_F;
		}

		/// <summary>
		/// Callback for the float overload, using the same unwrap-and-dispatch steps.
		/// </summary>
		static IntPtr n_SetOnce_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			Identify __this = global::Java.Lang.Object.GetObject<Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Amplitude.Api.Identify __ret = __this.SetOnce (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[Register ("setOnce", "(Ljava/lang/String;F)Lcom/amplitude/api/Identify;", "GetSetOnce_Ljava_lang_String_FHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify SetOnce (string p0, float p1)
		{
			if (id_setOnce_Ljava_lang_String_F == IntPtr.Zero)
				id_setOnce_Ljava_lang_String_F = JNIEnv.GetMethodID (class_ref, "setOnce", "(Ljava/lang/String;F)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// A float is stored as a 32-bit value and reaches Java as a Java float, without
				// widening to double.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setOnce_Ljava_lang_String_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnce", "(Ljava/lang/String;F)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the float[] callback. The array arrives as a handle.
		/// </summary>
		static Delegate GetSetOnce_Ljava_lang_String_arrayFHandler ()
		{
			if (cb_setOnce_Ljava_lang_String_arrayF == null)
				cb_setOnce_Ljava_lang_String_arrayF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnce_Ljava_lang_String_arrayF);
			return cb_setOnce_Ljava_lang_String_arrayF;
		}

		static IntPtr n_SetOnce_Ljava_lang_String_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Identify __this = global::Java.Lang.Object.GetObject<Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java float[] into a managed float[] before the managed call.
			global::System.Single[] p1 = (global::System.Single[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::System.Single));
			global::Com.Amplitude.Api.Identify __ret = __this.SetOnce (p0, p1);
			IntPtr __dest = JNIEnv.ToLocalJniHandle (__ret);
			// Writes the managed elements back so the Java caller sees any changes.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __dest;
		}

		[Register ("setOnce", "(Ljava/lang/String;[F)Lcom/amplitude/api/Identify;", "GetSetOnce_Ljava_lang_String_arrayFHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify SetOnce (string p0, float[] p1)
		{
			if (id_setOnce_Ljava_lang_String_arrayF == IntPtr.Zero)
				id_setOnce_Ljava_lang_String_arrayF = JNIEnv.GetMethodID (class_ref, "setOnce", "(Ljava/lang/String;[F)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Creates a Java float[] copy of p1. It is released in finally together with the key
			// string.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setOnce_Ljava_lang_String_arrayF, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnce", "(Ljava/lang/String;[F)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Copies Java's changes back into p1 before freeing the Java array. This is
				// skipped when p1 is null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Delegate for setOnce(String, int). The int is passed by value.
		/// </summary>
		static Delegate GetSetOnce_Ljava_lang_String_IHandler ()
		{
			if (cb_setOnce_Ljava_lang_String_I == null)
				cb_setOnce_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetOnce_Ljava_lang_String_I);
			return cb_setOnce_Ljava_lang_String_I;
		}

		/// <summary>
		/// Callback for the int overload. Only the key string needs converting.
		/// </summary>
		static IntPtr n_SetOnce_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Identify __this = global::Java.Lang.Object.GetObject<Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Amplitude.Api.Identify __ret = __this.SetOnce (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[Register ("setOnce", "(Ljava/lang/String;I)Lcom/amplitude/api/Identify;", "GetSetOnce_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify SetOnce (string p0, int p1)
		{
			if (id_setOnce_Ljava_lang_String_I == IntPtr.Zero)
				id_setOnce_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setOnce", "(Ljava/lang/String;I)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// Both sides use 32-bit signed integers, so a value such as 42 or -1 maps one to
				// one.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setOnce_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnce", "(Ljava/lang/String;I)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the int[] callback. The array arrives as a handle.
		/// </summary>
		static Delegate GetSetOnce_Ljava_lang_String_arrayIHandler ()
		{
			if (cb_setOnce_Ljava_lang_String_arrayI == null)
				cb_setOnce_Ljava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnce_Ljava_lang_String_arrayI);
			return cb_setOnce_Ljava_lang_String_arrayI;
		}

		static IntPtr n_SetOnce_Ljava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Identify __this = global::Java.Lang.Object.GetObject<Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java int[] into a new managed int[] before dispatch.
			global::System.Int32[] p1 = (global::System.Int32[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::System.Int32));
			global::Com.Amplitude.Api.Identify __ret = __this.SetOnce (p0, p1);
			IntPtr __dest = JNIEnv.ToLocalJniHandle (__ret);
			// Copies managed changes back into the Java array after the override returns.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __dest;
		}

		[Register ("setOnce", "(Ljava/lang/String;[I)Lcom/amplitude/api/Identify;", "GetSetOnce_Ljava_lang_String_arrayIHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify SetOnce (string p0, int[] p1)
		{
			if (id_setOnce_Ljava_lang_String_arrayI == IntPtr.Zero)
				id_setOnce_Ljava_lang_String_arrayI = JNIEnv.GetMethodID (class_ref, "setOnce", "(Ljava/lang/String;[I)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// For example, new int[] { 1, 2 } becomes a Java int[2] holding { 1, 2 }.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setOnce_Ljava_lang_String_arrayI, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnce", "(Ljava/lang/String;[I)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// If Java wrote 9 at index 0, p1 becomes { 9, 2 } here. The local reference is
					// then deleted.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Delegate for setOnce(String, Object), where the value may be any Java object.
		/// </summary>
		static Delegate GetSetOnce_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_setOnce_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_setOnce_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnce_Ljava_lang_String_Ljava_lang_Object_);
			return cb_setOnce_Ljava_lang_String_Ljava_lang_Object_;
		}

		static IntPtr n_SetOnce_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Identify __this = global::Java.Lang.Object.GetObject<Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The value is wrapped as a general Java.Lang.Object, with no conversion to a more
			// specific managed type.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Amplitude.Api.Identify __ret = __this.SetOnce (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[Register ("setOnce", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/amplitude/api/Identify;", "GetSetOnce_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify SetOnce (string p0, global::Java.Lang.Object p1)
		{
			if (id_setOnce_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_setOnce_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setOnce", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The object is passed by its existing handle. Unlike the arrays, nothing is
				// copied in or out: Java and managed code work on the same object.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				// Same subclass check: exact ThresholdType uses the cached ID, anything else uses
				// a nonvirtual call on ThresholdClass.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setOnce_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnce", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the setOnce(String, String) callback. Both arguments arrive as string
		/// handles.
		/// </summary>
		static Delegate GetSetOnce_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setOnce_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setOnce_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnce_Ljava_lang_String_Ljava_lang_String_);
			return cb_setOnce_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings to managed strings, then dispatches to the virtual
		/// SetOnce(string, string) overload.
		/// </summary>
		static IntPtr n_SetOnce_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Identify __this = global::Java.Lang.Object.GetObject<Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString makes a managed copy. The Java string stays owned by the call frame, so no
			// reference is deleted here.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Amplitude.Api.Identify __ret = __this.SetOnce (p0, p1);
			// Returns a local reference to the resulting Identify for Java to receive as the
			// method's result.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
	}
}
