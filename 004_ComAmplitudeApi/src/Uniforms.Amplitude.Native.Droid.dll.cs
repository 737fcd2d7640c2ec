/*
 * Lets .NET code create and drive the Java class com.amplitude.api.Identify through JNI, and lets
 * Java call back into managed overrides of its members. The Java class reference and the
 * constructor, method and field IDs are looked up by name and JNI signature on first use and kept
 * in static fields shared by all instances. Each outgoing call packs its arguments into JValues
 * and calls virtually or non-virtually depending on whether the instance's runtime type is exactly
 * Identify. It then wraps the returned reference and deletes any local string references it made.
 * Incoming calls go through the Get...Handler methods named in the Register attributes, which
 * build a delegate once for the matching n_ method; that method finds the managed instance for the
 * Java handle and calls the virtual member.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Amplitude.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']"
	public partial class Identify : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/field[@name='TAG']"
		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = (string) "com.amplitude.api.Identify";
		/// <summary>
		/// Cached JNI field ID of the Java field userProperties; its signature Ljava/util/Set;
		/// marks it as a java.util.Set. It is static, so every instance shares it, and it is
		/// IntPtr.Zero until an accessor first resolves it. The getter and setter resolve it the
		/// same way, so whichever runs first fills it.
		/// </summary>
		static IntPtr userProperties_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/field[@name='userProperties']"
		[Register ("userProperties")]
		protected global::System.Collections.ICollection UserProperties {
			get {
				// The field ID is resolved against class_ref, the Java Identify class, so it also
				// works on instances of Java subclasses, which inherit the field.
				if (userProperties_jfieldId == IntPtr.Zero)
					userProperties_jfieldId = JNIEnv.GetFieldID (class_ref, "userProperties", "Ljava/util/Set;");
				// GetObjectField returns a new local reference, and TransferLocalRef hands it to
				// the JavaSet wrapper, which takes charge of releasing it, so repeated reads do
				// not pile up local references. Each read builds a wrapper over whatever set the
				// Java field holds at that moment.
				return global::Android.Runtime.JavaSet.FromJniHandle (JNIEnv.GetObjectField (Handle, userProperties_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (userProperties_jfieldId == IntPtr.Zero)
					userProperties_jfieldId = JNIEnv.GetFieldID (class_ref, "userProperties", "Ljava/util/Set;");
				// The managed collection is turned into a local JNI reference that Java can store;
				// this reference belongs to this call and must be released below.
				IntPtr native_value = global::Android.Runtime.JavaSet.ToLocalJniHandle (value);
				try {
					// After SetField the Java field refers to the set object itself, so the set
					// stays alive once the local reference is gone.
					JNIEnv.SetField (Handle, userProperties_jfieldId, native_value);
				} finally {
					// Runs even when SetField throws, so a failed assignment still releases the
					// local reference instead of leaving it in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Storage for the Java class handle, passed by ref to FindClass so the lookup result can
		/// be kept and reused; zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field ID, method ID and constructor ID in this class is resolved against this
		/// class reference, and ThresholdClass returns it too.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amplitude/api/Identify", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType set the dispatch rule each member below follows. When
		/// GetType() equals ThresholdType, the call uses normal virtual JNI dispatch with the
		/// cached ID. Otherwise the instance is a managed subclass, and the call is made
		/// non-virtually on ThresholdClass so the Java Identify implementation runs. A virtual call
		/// there would reach a Java override that routes back into the managed override and
		/// recurses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Identify); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from a Java call;
		/// transfer tells the base class whether this wrapper takes over the passed reference or
		/// must leave it to its owner.
		/// </summary>
		protected Identify (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor, signature ()V; it is resolved only
		/// when the instance's type is exactly Identify.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/constructor[@name='Identify' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Identify () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set, the Java peer already exists, and returning here keeps
			// a second Java object from being created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of the Java type registered for that
			// subclass, not a plain Identify, so that Java calls to overridden methods reach the
			// managed overrides. StartCreateInstance is given the managed type and the ()V
			// signature to find that class and its constructor.
			if (GetType () != typeof (Identify)) {
				// Creation is split in two steps. The object is allocated and its handle bound to
				// this wrapper, and only then does FinishCreateInstance run the Java constructor,
				// so any callback made during construction already finds this managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact Identify: the constructor ID is looked up once and reused, and the same order
			// of allocate, bind, then construct applies.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getUserPropertiesOperations; null until the
		/// handler below first runs. Keeping it in a static field keeps it reachable, so the native
		/// side never calls into a collected delegate.
		/// </summary>
		static Delegate cb_getUserPropertiesOperations;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of UserPropertiesOperations; it builds the delegate on
		/// the first request and returns the same one afterwards. JNINativeWrapper.CreateDelegate
		/// wraps n_GetUserPropertiesOperations for calls coming from Java.
		/// </summary>
		static Delegate GetGetUserPropertiesOperationsHandler ()
		{
			if (cb_getUserPropertiesOperations == null)
				cb_getUserPropertiesOperations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserPropertiesOperations);
			return cb_getUserPropertiesOperations;
		}

		static IntPtr n_GetUserPropertiesOperations (IntPtr jnienv, IntPtr native__this)
		{
			// The Java this pointer is borrowed from the JNI caller, so DoNotTransfer leaves its
			// ownership alone while the managed wrapper for it is found.
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual property, so a managed override runs, and returns the result's
			// handle as a fresh local reference, which becomes the Java method's return value.
			return JNIEnv.ToLocalJniHandle (__this.UserPropertiesOperations);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of getUserPropertiesOperations with signature
		/// ()Lorg/json/JSONObject;, zero until the getter first runs.
		/// </summary>
		static IntPtr id_getUserPropertiesOperations;
		public virtual unsafe global::Org.Json.JSONObject UserPropertiesOperations {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='getUserPropertiesOperations' and count(parameter)=0]"
			[Register ("getUserPropertiesOperations", "()Lorg/json/JSONObject;", "GetGetUserPropertiesOperationsHandler")]
			get {
				if (id_getUserPropertiesOperations == IntPtr.Zero)
					id_getUserPropertiesOperations = JNIEnv.GetMethodID (class_ref, "getUserPropertiesOperations", "()Lorg/json/JSONObject;");
				// Exact Identify uses the cached ID and a virtual call, while a subclass looks the
				// method up on ThresholdClass on every call and calls it non-virtually. Either
				// way, TransferLocalRef lets the JSONObject wrapper take over the returned local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_getUserPropertiesOperations), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserPropertiesOperations", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_add_Ljava_lang_String_D;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_DHandler ()
		{
			if (cb_add_Ljava_lang_String_D == null)
				cb_add_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, IntPtr>) n_Add_Ljava_lang_String_D);
			return cb_add_Ljava_lang_String_D;
		}

		/// <summary>
		/// Entry point for Java calls of add(String, double). It converts the Java string to a
		/// managed one without taking over its reference and forwards to the virtual Add, so a
		/// managed override receives the call.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_add_Ljava_lang_String_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register ("add", "(Ljava/lang/String;D)Lcom/amplitude/api/Identify;", "GetAdd_Ljava_lang_String_DHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Add (string p0, double p1)
		{
			// The method ID depends on the full signature, so each overload keeps its own ID. For
			// example, Add("score", 2.5) resolves add with (Ljava/lang/String;D) and passes 2.5
			// unchanged as a Java double.
			if (id_add_Ljava_lang_String_D == IntPtr.Zero)
				id_add_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;D)Lcom/amplitude/api/Identify;");
			// The local Java string for p0 is created before the try, so the finally block below
			// runs only once that reference exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two JValues are placed on the stack, one per Java parameter in signature order;
				// the block lives until the method returns, which is after the JNI call has read
				// it.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				// Same dispatch rule as UserPropertiesOperations: the cached ID for exact
				// Identify, and a fresh non-virtual lookup on ThresholdClass for subclasses. The
				// returned Identify reference is wrapped with TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod (Handle, id_add_Ljava_lang_String_D, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/String;D)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the Java string whether the call returned or threw; without this, every
				// call would leave a local reference behind until the native frame ends.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_add_Ljava_lang_String_F;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_FHandler ()
		{
			if (cb_add_Ljava_lang_String_F == null)
				cb_add_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, IntPtr>) n_Add_Ljava_lang_String_F);
			return cb_add_Ljava_lang_String_F;
		}

		/// <summary>
		/// Same as the double entry point, with the value arriving as a Java float.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_add_Ljava_lang_String_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[Register ("add", "(Ljava/lang/String;F)Lcom/amplitude/api/Identify;", "GetAdd_Ljava_lang_String_FHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Add (string p0, float p1)
		{
			// Float overload with signature F, so Add("ratio", 0.5f) reaches Java as a 32-bit
			// float rather than being widened to a double.
			if (id_add_Ljava_lang_String_F == IntPtr.Zero)
				id_add_Ljava_lang_String_F = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;F)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod (Handle, id_add_Ljava_lang_String_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/String;F)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_add_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_IHandler ()
		{
			if (cb_add_Ljava_lang_String_I == null)
				cb_add_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Add_Ljava_lang_String_I);
			return cb_add_Ljava_lang_String_I;
		}

		static IntPtr n_Add_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_add_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("add", "(Ljava/lang/String;I)Lcom/amplitude/api/Identify;", "GetAdd_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Add (string p0, int p1)
		{
			// Int overload with signature I; C# overload resolution picks this one for an int
			// literal such as Add("visits", 1).
			if (id_add_Ljava_lang_String_I == IntPtr.Zero)
				id_add_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;I)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod (Handle, id_add_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/String;I)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_add_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Ljava_lang_String_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are borrowed from the caller and converted without taking over their
		/// references.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_add_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/Identify;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Add (string p0, string p1)
		{
			if (id_add_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_add_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/Identify;");
			// Both strings become local references before the try, and the finally block deletes
			// each of them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod (Handle, id_add_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_add_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_JHandler ()
		{
			if (cb_add_Ljava_lang_String_J == null)
				cb_add_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_Add_Ljava_lang_String_J);
			return cb_add_Ljava_lang_String_J;
		}

		static IntPtr n_Add_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_add_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("add", "(Ljava/lang/String;J)Lcom/amplitude/api/Identify;", "GetAdd_Ljava_lang_String_JHandler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Add (string p0, long p1)
		{
			// Long overload with signature J, so a value beyond int range, such as Add("bytes",
			// 5000000000L), reaches Java as a 64-bit long without truncation.
			if (id_add_Ljava_lang_String_J == IntPtr.Zero)
				id_add_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;J)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod (Handle, id_add_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/String;J)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_add_Ljava_lang_String_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_add_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_add_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_add_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		static IntPtr n_Add_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The JSONObject argument is also borrowed, so its wrapper is found or made without
			// taking over its reference.
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_add_Ljava_lang_String_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Identify']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("add", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/amplitude/api/Identify;", "GetAdd_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.Identify Add (string p0, global::Org.Json.JSONObject p1)
		{
			if (id_add_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_add_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/amplitude/api/Identify;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The JSONObject is passed by its existing handle, so no local reference is
				// created for it and only the string needs deleting below.
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.Identify __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallObjectMethod (Handle, id_add_Ljava_lang_String_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/amplitude/api/Identify;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback slot for Java calls of append with a String and a boolean, which the suffix Z
		/// marks.
		/// </summary>
		static Delegate cb_append_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetAppend_Ljava_lang_String_ZHandler ()
		{
			if (cb_append_Ljava_lang_String_Z == null)
				cb_append_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Append_Ljava_lang_String_Z);
			return cb_append_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts the borrowed Java string, forwards the boolean to the managed virtual Append,
		/// and returns its result as a new local reference.
		/// </summary>
		static IntPtr n_Append_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Amplitude.Api.Identify __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Append (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID slot for append(String, boolean). The static pairs from here on use the same
		/// naming: cb_ for a callback delegate, id_ for a JNI method ID, and a suffix for the Java
		/// parameters, in which array marks a Java array of the type that follows. As static fields
		/// they start as null and IntPtr.Zero.
		/// </summary>
		static IntPtr id_append_Ljava_lang_String_Z;
		static Delegate cb_append_Ljava_lang_String_arrayZ;
		static IntPtr id_append_Ljava_lang_String_arrayZ;
		static Delegate cb_append_Ljava_lang_String_D;
		static IntPtr id_append_Ljava_lang_String_D;
		static Delegate cb_append_Ljava_lang_String_arrayD;
		static IntPtr id_append_Ljava_lang_String_arrayD;
		static Delegate cb_append_Ljava_lang_String_F;
		static IntPtr id_append_Ljava_lang_String_F;
		static Delegate cb_append_Ljava_lang_String_arrayF;
		static IntPtr id_append_Ljava_lang_String_arrayF;
		static Delegate cb_append_Ljava_lang_String_I;
		static IntPtr id_append_Ljava_lang_String_I;
		static Delegate cb_append_Ljava_lang_String_arrayI;
		static IntPtr id_append_Ljava_lang_String_arrayI;
		static Delegate cb_append_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_append_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_append_Ljava_lang_String_arrayLjava_lang_String_;
		static IntPtr id_append_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate cb_append_Ljava_lang_String_J;
		static IntPtr id_append_Ljava_lang_String_J;
		static Delegate cb_append_Ljava_lang_String_arrayJ;
		static IntPtr id_append_Ljava_lang_String_arrayJ;
		static Delegate cb_append_Ljava_lang_String_Lorg_json_JSONArray_;
		static IntPtr id_append_Ljava_lang_String_Lorg_json_JSONArray_;
		static Delegate cb_append_Ljava_lang_String_Lorg_json_JSONObject_;
		static IntPtr id_append_Ljava_lang_String_Lorg_json_JSONObject_;
		/// <summary>
		/// Pair for clearAll, which takes no parameters, so its names carry no suffix.
		/// </summary>
		static Delegate cb_clearAll;
		static IntPtr id_clearAll;
		/// <summary>
		/// The prepend pairs mirror the append set, with the same parameter suffixes.
		/// </summary>
		static Delegate cb_prepend_Ljava_lang_String_Z;
		static IntPtr id_prepend_Ljava_lang_String_Z;
		static Delegate cb_prepend_Ljava_lang_String_arrayZ;
		static IntPtr id_prepend_Ljava_lang_String_arrayZ;
		static Delegate cb_prepend_Ljava_lang_String_D;
		static IntPtr id_prepend_Ljava_lang_String_D;
		static Delegate cb_prepend_Ljava_lang_String_arrayD;
		static IntPtr id_prepend_Ljava_lang_String_arrayD;
		static Delegate cb_prepend_Ljava_lang_String_F;
		static IntPtr id_prepend_Ljava_lang_String_F;
		static Delegate cb_prepend_Ljava_lang_String_arrayF;
		static IntPtr id_prepend_Ljava_lang_String_arrayF;
		static Delegate cb_prepend_Ljava_lang_String_I;
		static IntPtr id_prepend_Ljava_lang_String_I;
		static Delegate cb_prepend_Ljava_lang_String_arrayI;
		static IntPtr id_prepend_Ljava_lang_String_arrayI;
		static Delegate cb_prepend_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_prepend_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_prepend_Ljava_lang_String_arrayLjava_lang_String_;
		static IntPtr id_prepend_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate cb_prepend_Ljava_lang_String_J;
		static IntPtr id_prepend_Ljava_lang_String_J;
		static Delegate cb_prepend_Ljava_lang_String_arrayJ;
		static IntPtr id_prepend_Ljava_lang_String_arrayJ;
		static Delegate cb_prepend_Ljava_lang_String_Lorg_json_JSONArray_;
		static IntPtr id_prepend_Ljava_lang_String_Lorg_json_JSONArray_;
		static Delegate cb_prepend_Ljava_lang_String_Lorg_json_JSONObject_;
		static IntPtr id_prepend_Ljava_lang_String_Lorg_json_JSONObject_;
		/// <summary>
		/// The set pairs cover the same suffixes plus a java.lang.Object overload.
		/// </summary>
		static Delegate cb_set_Ljava_lang_String_Z;
		static IntPtr id_set_Ljava_lang_String_Z;
		static Delegate cb_set_Ljava_lang_String_arrayZ;
		static IntPtr id_set_Ljava_lang_String_arrayZ;
		static Delegate cb_set_Ljava_lang_String_D;
		static IntPtr id_set_Ljava_lang_String_D;
		static Delegate cb_set_Ljava_lang_String_arrayD;
		static IntPtr id_set_Ljava_lang_String_arrayD;
		static Delegate cb_set_Ljava_lang_String_F;
		static IntPtr id_set_Ljava_lang_String_F;
		static Delegate cb_set_Ljava_lang_String_arrayF;
		static IntPtr id_set_Ljava_lang_String_arrayF;
		static Delegate cb_set_Ljava_lang_String_I;
		static IntPtr id_set_Ljava_lang_String_I;
		static Delegate cb_set_Ljava_lang_String_arrayI;
		static IntPtr id_set_Ljava_lang_String_arrayI;
		static Delegate cb_set_Ljava_lang_String_Ljava_lang_Object_;
		static IntPtr id_set_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate cb_set_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_set_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_set_Ljava_lang_String_arrayLjava_lang_String_;
		static IntPtr id_set_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate cb_set_Ljava_lang_String_J;
		static IntPtr id_set_Ljava_lang_String_J;
		static Delegate cb_set_Ljava_lang_String_arrayJ;
		static IntPtr id_set_Ljava_lang_String_arrayJ;
		static Delegate cb_set_Ljava_lang_String_Lorg_json_JSONArray_;
		static IntPtr id_set_Ljava_lang_String_Lorg_json_JSONArray_;
		static Delegate cb_set_Ljava_lang_String_Lorg_json_JSONObject_;
		static IntPtr id_set_Ljava_lang_String_Lorg_json_JSONObject_;
		/// <summary>
		/// The setOnce pairs repeat the set list, including the java.lang.Object variant.
		/// </summary>
		static Delegate cb_setOnce_Ljava_lang_String_Z;
		static IntPtr id_setOnce_Ljava_lang_String_Z;
		static Delegate cb_setOnce_Ljava_lang_String_arrayZ;
		static IntPtr id_setOnce_Ljava_lang_String_arrayZ;
		static Delegate cb_setOnce_Ljava_lang_String_D;
		static IntPtr id_setOnce_Ljava_lang_String_D;
		static Delegate cb_setOnce_Ljava_lang_String_arrayD;
		static IntPtr id_setOnce_Ljava_lang_String_arrayD;
		static Delegate cb_setOnce_Ljava_lang_String_F;
		static IntPtr id_setOnce_Ljava_lang_String_F;
		static Delegate cb_setOnce_Ljava_lang_String_arrayF;
		static IntPtr id_setOnce_Ljava_lang_String_arrayF;
		static Delegate cb_setOnce_Ljava_lang_String_I;
		static IntPtr id_setOnce_Ljava_lang_String_I;
		static Delegate cb_setOnce_Ljava_lang_String_arrayI;
		static IntPtr id_setOnce_Ljava_lang_String_arrayI;
		static Delegate cb_setOnce_Ljava_lang_String_Ljava_lang_Object_;
		static IntPtr id_setOnce_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate cb_setOnce_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setOnce_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setOnce_Ljava_lang_String_arrayLjava_lang_String_;
		static IntPtr id_setOnce_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate cb_setOnce_Ljava_lang_String_J;
		static IntPtr id_setOnce_Ljava_lang_String_J;
		static Delegate cb_setOnce_Ljava_lang_String_arrayJ;
		static IntPtr id_setOnce_Ljava_lang_String_arrayJ;
		static Delegate cb_setOnce_Ljava_lang_String_Lorg_json_JSONArray_;
		static IntPtr id_setOnce_Ljava_lang_String_Lorg_json_JSONArray_;
		static Delegate cb_setOnce_Ljava_lang_String_Lorg_json_JSONObject_;
		static IntPtr id_setOnce_Ljava_lang_String_Lorg_json_JSONObject_;
		/// <summary>
		/// Pair for unset, which takes only a String.
		/// </summary>
		static Delegate cb_unset_Ljava_lang_String_;
		static IntPtr id_unset_Ljava_lang_String_;
	}
}
