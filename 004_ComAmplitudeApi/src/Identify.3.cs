/*
 * Lets C# code call the Java Identify methods setOnce (six overloads: string, string array, long,
 * long array, JSONArray and JSONObject values) and unset through JNI, and lets Java reach C#
 * overrides of them. Each public method converts its arguments to JNI handles, calls the Java
 * method and wraps the returned Java Identify as a managed object. Each static Get…Handler and n_…
 * pair goes the other way: when Java calls the method on an object backed by a C# subclass, the
 * handler's delegate unpacks the JNI arguments and calls the managed virtual method. Method IDs
 * and delegates are looked up once and kept in static fields.
 */
using Android.Runtime;
using System;
using System.Text;

namespace Com.Amplitude.Api
{
    public partial class Identify : Java.Lang.Object
    {
        #region - SetOnce -
        /// <summary>
        /// The Register attribute ties this method to the Java name and JNI signature. It also
        /// names the connector method the runtime calls to get the delegate used when Java calls a
        /// C# override.
        /// </summary>
        [Register("setOnce", "(Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/Identify;", "GetSetOnce_Ljava_lang_String_Ljava_lang_String_Handler")]
        public unsafe virtual Com.Amplitude.Api.Identify SetOnce(string p0, string p1)
        {
            // The method ID is resolved on the first call and reused afterwards. A zero field
            // means it has not been looked up yet.
            if (id_setOnce_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_setOnce_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setOnce", "(Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/Identify;");
            // Each NewString gives a JNI local reference that must be freed. The finally block
            // below frees both, even if the Java call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // The argument block lives on the stack only for this call. Its order must match
                // the JNI signature: the key at index 0, the value at index 1.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(native_p1);
                Com.Amplitude.Api.Identify __ret;
                // If the object is exactly the bound type, a normal virtual call is enough. For a
                // C# subclass, a virtual Java call would dispatch back into the managed override
                // and recurse. So the nonvirtual call runs the Java implementation of the bound
                // class, with a method ID looked up on that class each time.
                if (GetType() == ThresholdType)
                    __ret = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(JNIEnv.CallObjectMethod(Handle, id_setOnce_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOnce", "(Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
                // The local reference to the returned Java Identify was handed to GetObject with
                // TransferLocalRef. The wrapper now owns it, so it is not deleted here.
                return __ret;
            }
            finally
            {
                // Only the argument references made above are released here; the return value's
                // reference already belongs to the wrapper.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// The connector named in the Register attribute of the string-array overload. It builds
        /// the JNI callback delegate on first use and caches it, so every later Java call reuses
        /// the same delegate.
        /// </summary>
        private static Delegate GetSetOnce_Ljava_lang_String_arrayLjava_lang_String_Handler()
        {
            if (cb_setOnce_Ljava_lang_String_arrayLjava_lang_String_ == null) { cb_setOnce_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_SetOnce_Ljava_lang_String_arrayLjava_lang_String_); }
            return cb_setOnce_Ljava_lang_String_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls setOnce(String, String[]) on an object backed by a C# subclass. The
        /// JNI arguments are still owned by the caller, so they are read with DoNotTransfer.
        /// </summary>
        private static IntPtr n_SetOnce_Ljava_lang_String_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Com.Amplitude.Api.Identify __this = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java array into a new managed string array, so the override
            // works on a copy, not on the Java array itself.
            string[] p1 = (string[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(string));
            // The managed result is turned into a local JNI handle for Java to receive as the
            // return value.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetOnce(p0, p1));
            // Any changes the override made to the copied array are written back into the caller's
            // Java array. For a null array there is nothing to write back.
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
            return __ret;
        }

        [Register("setOnce", "(Ljava/lang/String;[Ljava/lang/String;)Lcom/amplitude/api/Identify;", "GetSetOnce_Ljava_lang_String_arrayLjava_lang_String_Handler")]
        public unsafe virtual Com.Amplitude.Api.Identify SetOnce(string p0, string[] p1)
        {
            if (id_setOnce_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
                id_setOnce_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setOnce", "(Ljava/lang/String;[Ljava/lang/String;)Lcom/amplitude/api/Identify;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            // NewArray builds a Java array holding the managed elements, so Java sees a copy, not
            // the managed array.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(native_p1);
                Com.Amplitude.Api.Identify __ret;
                if (GetType() == ThresholdType)
                    __ret = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(JNIEnv.CallObjectMethod(Handle, id_setOnce_Ljava_lang_String_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOnce", "(Ljava/lang/String;[Ljava/lang/String;)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                // When an array was passed, elements the Java method changed are copied back into
                // the managed array before its local reference is deleted. For example, if Java
                // replaced element 0 of a two-element array, the caller sees that change after the
                // call.
                if (p1 != null)
                {
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
            }
        }

        /// <summary>
        /// Connector for the long overload. The delegate's type includes a long in place of a
        /// handle because the value crosses JNI as a primitive.
        /// </summary>
        private static Delegate GetSetOnce_Ljava_lang_String_JHandler()
        {
            if (cb_setOnce_Ljava_lang_String_J == null) { cb_setOnce_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>)n_SetOnce_Ljava_lang_String_J); }
            return cb_setOnce_Ljava_lang_String_J;
        }

        /// <summary>
        /// The long arrives by value, so only the receiver and the key need converting.
        /// </summary>
        private static IntPtr n_SetOnce_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            Com.Amplitude.Api.Identify __this = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetOnce(p0, p1));
            return __ret;
        }

        [Register("setOnce", "(Ljava/lang/String;J)Lcom/amplitude/api/Identify;", "GetSetOnce_Ljava_lang_String_JHandler")]
        public unsafe virtual Com.Amplitude.Api.Identify SetOnce(string p0, long p1)
        {
            if (id_setOnce_Ljava_lang_String_J == IntPtr.Zero)
                id_setOnce_Ljava_lang_String_J = JNIEnv.GetMethodID(class_ref, "setOnce", "(Ljava/lang/String;J)Lcom/amplitude/api/Identify;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                // A primitive long goes straight into the JValue. No local reference is created,
                // so the finally block frees only the key.
                __args[1] = new JValue(p1);
                Com.Amplitude.Api.Identify __ret;
                if (GetType() == ThresholdType)
                    __ret = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(JNIEnv.CallObjectMethod(Handle, id_setOnce_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOnce", "(Ljava/lang/String;J)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        private static Delegate GetSetOnce_Ljava_lang_String_arrayJHandler()
        {
            // The delegate for the long-array callback is built on first use and cached in its
            // static field.
            if (cb_setOnce_Ljava_lang_String_arrayJ == null) { cb_setOnce_Ljava_lang_String_arrayJ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_SetOnce_Ljava_lang_String_arrayJ); }
            return cb_setOnce_Ljava_lang_String_arrayJ;
        }

        private static IntPtr n_SetOnce_Ljava_lang_String_arrayJ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Com.Amplitude.Api.Identify __this = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The Java long array is copied into a new managed long array, which is what the
            // override receives.
            long[] p1 = (long[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(long));
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetOnce(p0, p1));
            // Values the override changed in the managed copy are written back to the Java array,
            // so the caller observes them. For example, if the override sets element 1 of {1, 2}
            // to 5, Java sees {1, 5}.
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
            return __ret;
        }

        [Register("setOnce", "(Ljava/lang/String;[J)Lcom/amplitude/api/Identify;", "GetSetOnce_Ljava_lang_String_arrayJHandler")]
        public unsafe virtual Com.Amplitude.Api.Identify SetOnce(string p0, long[] p1)
        {
            if (id_setOnce_Ljava_lang_String_arrayJ == IntPtr.Zero)
                id_setOnce_Ljava_lang_String_arrayJ = JNIEnv.GetMethodID(class_ref, "setOnce", "(Ljava/lang/String;[J)Lcom/amplitude/api/Identify;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            // The managed longs are copied into a new Java long array, held as a local reference
            // until the finally block.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(native_p1);
                Com.Amplitude.Api.Identify __ret;
                if (GetType() == ThresholdType)
                    __ret = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(JNIEnv.CallObjectMethod(Handle, id_setOnce_Ljava_lang_String_arrayJ, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOnce", "(Ljava/lang/String;[J)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                if (p1 != null)
                {
                    // Changed elements return to the caller's managed array before the Java
                    // array's reference is released. Both steps are skipped when no array was
                    // passed.
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
            }
        }

        private static Delegate GetSetOnce_Ljava_lang_String_Lorg_json_JSONArray_Handler()
        {
            // The delegate for the JSONArray callback is built on first use and reused for later
            // calls.
            if (cb_setOnce_Ljava_lang_String_Lorg_json_JSONArray_ == null) { cb_setOnce_Ljava_lang_String_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_SetOnce_Ljava_lang_String_Lorg_json_JSONArray_); }
            return cb_setOnce_Ljava_lang_String_Lorg_json_JSONArray_;
        }

        private static IntPtr n_SetOnce_Ljava_lang_String_Lorg_json_JSONArray_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Com.Amplitude.Api.Identify __this = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The JSONArray is already a Java object, so GetObject only wraps the existing
            // reference, again without taking ownership.
            Org.Json.JSONArray p1 = Java.Lang.Object.GetObject<Org.Json.JSONArray>(native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetOnce(p0, p1));
            return __ret;
        }

        [Register("setOnce", "(Ljava/lang/String;Lorg/json/JSONArray;)Lcom/amplitude/api/Identify;", "GetSetOnce_Ljava_lang_String_Lorg_json_JSONArray_Handler")]
        public unsafe virtual Com.Amplitude.Api.Identify SetOnce(string p0, Org.Json.JSONArray p1)
        {
            if (id_setOnce_Ljava_lang_String_Lorg_json_JSONArray_ == IntPtr.Zero)
                id_setOnce_Ljava_lang_String_Lorg_json_JSONArray_ = JNIEnv.GetMethodID(class_ref, "setOnce", "(Ljava/lang/String;Lorg/json/JSONArray;)Lcom/amplitude/api/Identify;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                // The JSONArray is passed through its existing Java handle. No new local reference
                // is made, so only the key needs deleting.
                __args[1] = new JValue(p1);
                Com.Amplitude.Api.Identify __ret;
                if (GetType() == ThresholdType)
                    __ret = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(JNIEnv.CallObjectMethod(Handle, id_setOnce_Ljava_lang_String_Lorg_json_JSONArray_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOnce", "(Ljava/lang/String;Lorg/json/JSONArray;)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        private static Delegate GetSetOnce_Ljava_lang_String_Lorg_json_JSONObject_Handler()
        {
            // The delegate for the JSONObject callback is created once, on first use, and kept in
            // its static field.
            if (cb_setOnce_Ljava_lang_String_Lorg_json_JSONObject_ == null) { cb_setOnce_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_SetOnce_Ljava_lang_String_Lorg_json_JSONObject_); }
            return cb_setOnce_Ljava_lang_String_Lorg_json_JSONObject_;
        }

        private static IntPtr n_SetOnce_Ljava_lang_String_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Com.Amplitude.Api.Identify __this = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java JSONObject without taking ownership of the JNI reference.
            Org.Json.JSONObject p1 = Java.Lang.Object.GetObject<Org.Json.JSONObject>(native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetOnce(p0, p1));
            return __ret;
        }

        [Register("setOnce", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/amplitude/api/Identify;", "GetSetOnce_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
        public unsafe virtual Com.Amplitude.Api.Identify SetOnce(string p0, Org.Json.JSONObject p1)
        {
            if (id_setOnce_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_setOnce_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID(class_ref, "setOnce", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/amplitude/api/Identify;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                // Like the JSONArray overload, the object's own handle is passed through, so the
                // finally block frees only the key string.
                __args[1] = new JValue(p1);
                Com.Amplitude.Api.Identify __ret;
                if (GetType() == ThresholdType)
                    __ret = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(JNIEnv.CallObjectMethod(Handle, id_setOnce_Ljava_lang_String_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOnce", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
        #endregion


        #region - Unset -
        /// <summary>
        /// Connector for unset. Its delegate takes one handle argument besides the environment and
        /// receiver.
        /// </summary>
        private static Delegate GetUnset_Ljava_lang_String_Handler()
        {
            if (cb_unset_Ljava_lang_String_ == null) { cb_unset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Unset_Ljava_lang_String_); }
            return cb_unset_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls unset(String) on an object backed by a C# subclass. It forwards the
        /// key to the managed virtual Unset.
        /// </summary>
        private static IntPtr n_Unset_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Amplitude.Api.Identify __this = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a local JNI handle for Java to receive as the
            // return value.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Unset(p0));
            return __ret;
        }

        [Register("unset", "(Ljava/lang/String;)Lcom/amplitude/api/Identify;", "GetUnset_Ljava_lang_String_Handler")]
        public unsafe virtual Com.Amplitude.Api.Identify Unset(string p0)
        {
            if (id_unset_Ljava_lang_String_ == IntPtr.Zero)
                id_unset_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "unset", "(Ljava/lang/String;)Lcom/amplitude/api/Identify;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Unset takes only the key, so the argument block holds a single value.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                Com.Amplitude.Api.Identify __ret;
                // The same exact-type check as in SetOnce picks a virtual or nonvirtual call, so a
                // C# override of Unset that calls the base does not recurse.
                if (GetType() == ThresholdType)
                    __ret = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(JNIEnv.CallObjectMethod(Handle, id_unset_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "unset", "(Ljava/lang/String;)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                // The key's local reference is released whether the Java call returns normally or
                // throws.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
        #endregion
    }
}
