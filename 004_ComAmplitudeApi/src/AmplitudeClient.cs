/*
 * Exposes the Java class com.amplitude.api.AmplitudeClient to C# through JNI. Each public
 * constructor, property and method packs its arguments into JValue slots, looks up and caches a
 * Java method ID, and invokes the Java implementation on the object referenced by Handle,
 * converting strings and wrapper objects on the way in and out. Every overridable member is paired
 * with a static handler getter and an n_ callback, both named in its Register attribute, through
 * which Java can call back into a managed subclass override. The static class_ref and id_ fields
 * are shared by all instances and filled lazily on first use. Calls on a managed subclass instance
 * use nonvirtual JNI calls on ThresholdClass, so the Java base implementation runs rather than
 * looping back into the override.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Amplitude.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']"
	[global::Android.Runtime.Register ("com/amplitude/api/AmplitudeClient", DoNotGenerateAcw=true)]
	public class AmplitudeClient : global::Java.Lang.Object {

		/// <summary>
		/// Register links each constant to the Java static field of the same name. Because these
		/// are C# const fields, their strings are copied into every assembly that reads them at
		/// build time. Editing a value here only reaches other assemblies after they are rebuilt,
		/// and the Java field is never read at run time.
		/// </summary>
		[Register ("DEVICE_ID_KEY")]
		public const string DeviceIdKey = "device_id";

		[Register ("END_SESSION_EVENT")]
		public const string EndSessionEvent = "session_end";

		[Register ("LAST_EVENT_ID_KEY")]
		public const string LastEventIdKey = "last_event_id";

		[Register ("LAST_EVENT_TIME_KEY")]
		public const string LastEventTimeKey = "last_event_time";

		[Register ("LAST_IDENTIFY_ID_KEY")]
		public const string LastIdentifyIdKey = "last_identify_id";

		[Register ("OPT_OUT_KEY")]
		public const string OptOutKey = "opt_out";

		[Register ("PREVIOUS_SESSION_ID_KEY")]
		public const string PreviousSessionIdKey = "previous_session_id";

		[Register ("SEQUENCE_NUMBER_KEY")]
		public const string SequenceNumberKey = "sequence_number";

		[Register ("START_SESSION_EVENT")]
		public const string StartSessionEvent = "session_start";

		/// <summary>
		/// Tag holds the Java class name in dotted form. class_ref passes the same name to
		/// FindClass in the slash form that JNI expects.
		/// </summary>
		[Register ("TAG")]
		public const string Tag = "com.amplitude.api.AmplitudeClient";

		[Register ("USER_ID_KEY")]
		public const string UserIdKey = "user_id";

		/// <summary>
		/// JNI class reference for com/amplitude/api/AmplitudeClient, shared by all instances. It
		/// stays IntPtr.Zero until class_ref is first read, and every method-ID lookup below
		/// depends on it.
		/// </summary>
		internal static global::System.IntPtr java_class_handle;
		internal static global::System.IntPtr class_ref {
			get {
				// Because java_class_handle is passed by ref, FindClass only searches when the
				// field is still zero and stores what it finds. After the first read this is just
				// a field check.
				return JNIEnv.FindClass ("com/amplitude/api/AmplitudeClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass names the Java class this wrapper binds. Members use it as the target of
		/// nonvirtual calls when the instance is a managed subclass.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares GetType() with this value. Equal means a plain AmplitudeClient and
		/// an ordinary virtual Java call. Anything else means a managed subclass, whose Java peer
		/// could route a virtual call back into a C# override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AmplitudeClient); }
		}

		/// <summary>
		/// Attaches a wrapper to a Java object that already exists, such as one returned from a
		/// Java call. transfer tells the base class whether to take over javaReference or leave it
		/// with the caller. The runtime looks for this constructor shape when it has to surface a
		/// Java reference as an AmplitudeClient.
		/// </summary>
		protected AmplitudeClient (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, cached for the exact-type creation path.
		/// The subclass path never reads it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/constructor[@name='AmplitudeClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AmplitudeClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this managed object is being bound to a Java object that
			// already exists. Creating another one would leave a stray Java instance, so nothing
			// more is done.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java wrapper class. Creation therefore goes by GetType() and the signature string
			// instead of by class_ref and a cached ID.
			if (GetType () != typeof (AmplitudeClient)) {
				// StartCreateInstance only allocates the Java object and returns a local
				// reference. TransferLocalRef hands that reference to SetHandle, which takes it
				// over as this peer's handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor on the allocated object. Because
				// Handle was set first, a call from inside the Java constructor back into managed
				// code already finds this instance.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning here keeps the exact-type branch below from creating a second,
				// base-class Java object.
				return;
			}

			// The first construction looks up the ID and stores it. "<init>" is the JNI name for a
			// constructor, and "()V" means no parameters and a void result. If two threads race
			// here, both store the same ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Same allocate-then-construct sequence as the subclass branch, but against class_ref
			// with the cached constructor ID.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached ID of the Java constructor whose signature "(Ljava/lang/String;)V" takes a single
		/// String.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/constructor[@name='AmplitudeClient' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe AmplitudeClient (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The early return comes before NewString, so binding to an existing Java object
			// creates no temporary string reference.
			if (Handle != IntPtr.Zero)
				return;

			// p0 is copied into a new Java string here. The reference must stay alive through both
			// creation steps. It is deleted in the finally block on every exit, including the
			// return on the subclass path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack-allocated JValue per Java parameter. It lives only as long as this
				// call, which is enough because JNI reads the arguments during each create call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The subclass branch passes the same argument block, so the wrapper class's
				// String constructor receives p0 exactly as the base constructor would.
				if (GetType () != typeof (AmplitudeClient)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// Cached on first use like id_ctor, and only used when the runtime type is exactly
				// AmplitudeClient.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Dropping the local string reference once construction is done keeps the JNI
				// local reference table from filling when many instances are built within one
				// native frame. Java keeps its own references to anything it holds on to.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate that Java reaches when a managed subclass overrides DeviceId. Holding it in a
		/// static field keeps it from being collected while Java may still call it.
		/// </summary>
		static Delegate cb_getDeviceId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the DeviceId getter names this method, and the runtime calls
		/// it while registering native methods for a subclass's Java wrapper. CreateDelegate wraps
		/// n_GetDeviceId so that a managed exception is caught at the JNI boundary rather than
		/// unwinding through Java frames.
		/// </summary>
		static Delegate GetGetDeviceIdHandler ()
		{
			// Built on the first request and reused afterward. If two threads race, one extra
			// equivalent delegate is created and one of the two is kept.
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceId);
			return cb_getDeviceId;
		}

		/// <summary>
		/// Native entry point for an overriding subclass. jnienv and native__this are the JNI
		/// environment and the receiver, and the IntPtr returned must be a Java string reference.
		/// </summary>
		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller. GetObject
			// returns the managed peer for it without taking ownership.
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual DeviceId dispatches to the subclass override. The result becomes
			// a new Java string local reference, which is Java's to manage once returned.
			return JNIEnv.NewString (__this.DeviceId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java getDeviceId. "()Ljava/lang/String;" means no arguments and a String
		/// result.
		/// </summary>
		static IntPtr id_getDeviceId;
		/// <summary>
		/// Nothing is stored on the C# side. Each read crosses JNI and copies out a fresh C#
		/// string, so callers that read it repeatedly pay for a JNI call every time.
		/// </summary>
		public virtual unsafe string DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='getDeviceId' and count(parameter)=0]"
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				// The ID is looked up on class_ref, so it always names the AmplitudeClient method
				// whatever the runtime type.
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = JNIEnv.GetMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
				// For the exact type, this is a virtual Java call with the cached ID. For a
				// subclass, it is a nonvirtual call on ThresholdClass, so an override that reads
				// base.DeviceId reaches the Java getter instead of re-entering n_GetDeviceId and
				// recursing; that branch looks up its ID on every call. GetString with
				// TransferLocalRef copies the characters and then deletes the returned reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for subclass overrides of IsOptedOut, filled once by its handler.
		/// </summary>
		static Delegate cb_isOptedOut;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on IsOptedOut. The Func shape (environment and receiver,
		/// returning bool) matches "()Z", where Z is the JNI code for boolean.
		/// </summary>
		static Delegate GetIsOptedOutHandler ()
		{
			if (cb_isOptedOut == null)
				cb_isOptedOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOptedOut);
			return cb_isOptedOut;
		}

		/// <summary>
		/// The override's bool goes straight back to Java. A primitive result needs no reference
		/// conversion, unlike the string getters.
		/// </summary>
		static bool n_IsOptedOut (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver is resolved without taking ownership, since the reference belongs to
			// the calling Java frame.
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOptedOut;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java isOptedOut, shared by all instances.
		/// </summary>
		static IntPtr id_isOptedOut;
		/// <summary>
		/// Each read asks Java again and no value is kept here. Code that needs one consistent
		/// answer across several steps should read it once into a local.
		/// </summary>
		public virtual unsafe bool IsOptedOut {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='isOptedOut' and count(parameter)=0]"
			[Register ("isOptedOut", "()Z", "GetIsOptedOutHandler")]
			get {
				if (id_isOptedOut == IntPtr.Zero)
					id_isOptedOut = JNIEnv.GetMethodID (class_ref, "isOptedOut", "()Z");
				// CallBooleanMethod returns the JNI boolean as a C# bool. The subclass branch does
				// the same through a nonvirtual call on ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isOptedOut);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOptedOut", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the SessionId callback, created on the handler's first call.
		/// </summary>
		static Delegate cb_getSessionId;
#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, long&gt; lines up with "()J". J is the JNI code for a 64-bit
		/// long, the same width as C# long, so no conversion or truncation happens.
		/// </summary>
		static Delegate GetGetSessionIdHandler ()
		{
			if (cb_getSessionId == null)
				cb_getSessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSessionId);
			return cb_getSessionId;
		}

		/// <summary>
		/// Returns the override's long by value. No JNI reference is created, so nothing needs
		/// releasing.
		/// </summary>
		static long n_GetSessionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SessionId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java getSessionId, looked up once and then reused by every instance.
		/// </summary>
		static IntPtr id_getSessionId;
		/// <summary>
		/// The long comes back by value through CallLongMethod or CallNonvirtualLongMethod. Unlike
		/// the string getters, there is no returned reference to free.
		/// </summary>
		public virtual unsafe long SessionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='getSessionId' and count(parameter)=0]"
			[Register ("getSessionId", "()J", "GetGetSessionIdHandler")]
			get {
				if (id_getSessionId == IntPtr.Zero)
					id_getSessionId = JNIEnv.GetMethodID (class_ref, "getSessionId", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getSessionId);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionId", "()J"));
			}
		}

		/// <summary>
		/// Delegate cache for the UserId callback, built the same way as the DeviceId one.
		/// </summary>
		static Delegate cb_getUserId;
#pragma warning disable 0169
		/// <summary>
		/// Only reached when a subclass's Java wrapper registers an override of UserId; the
		/// delegate is then created once and reused.
		/// </summary>
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserId);
			return cb_getUserId;
		}

		/// <summary>
		/// Wraps whatever string the override returns as a new Java string, which becomes the Java
		/// caller's reference.
		/// </summary>
		static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getUserId, with signature "()Ljava/lang/String;".
		/// </summary>
		static IntPtr id_getUserId;
		/// <summary>
		/// Like DeviceId, every read calls into Java and copies a new C# string out of the result.
		/// </summary>
		public virtual unsafe string UserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='getUserId' and count(parameter)=0]"
			[Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
			get {
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()Ljava/lang/String;");
				// With TransferLocalRef, GetString deletes the Java reference after copying, so
				// repeated reads do not pile up local references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Action rather than Func is used because the Java method returns void, so the callback
		/// has nothing to hand back.
		/// </summary>
		static Delegate cb_clearUserProperties;
#pragma warning disable 0169
		/// <summary>
		/// Handler for overrides of ClearUserProperties. "()V" has no parameters, so the delegate
		/// carries only the environment and the receiver.
		/// </summary>
		static Delegate GetClearUserPropertiesHandler ()
		{
			if (cb_clearUserProperties == null)
				cb_clearUserProperties = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearUserProperties);
			return cb_clearUserProperties;
		}

		/// <summary>
		/// Runs the override. The wrapper built in the handler deals with any managed exception
		/// before control returns to Java.
		/// </summary>
		static void n_ClearUserProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearUserProperties ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for clearUserProperties, shared across instances.
		/// </summary>
		static IntPtr id_clearUserProperties;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='clearUserProperties' and count(parameter)=0]"
		[Register ("clearUserProperties", "()V", "GetClearUserPropertiesHandler")]
		public virtual unsafe void ClearUserProperties ()
		{
			// Looked up once on class_ref. The void call that follows has no result to convert.
			if (id_clearUserProperties == IntPtr.Zero)
				id_clearUserProperties = JNIEnv.GetMethodID (class_ref, "clearUserProperties", "()V");
			// Nonvirtual dispatch on ThresholdClass lets an override call
			// base.ClearUserProperties() and reach the Java code instead of looping back through
			// n_ClearUserProperties.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearUserProperties);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearUserProperties", "()V"));
		}

		/// <summary>
		/// Delegate cache. The Func returns IntPtr because the Java method returns an
		/// AmplitudeClient reference.
		/// </summary>
		static Delegate cb_disableLocationListening;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on DisableLocationListening; it creates the
		/// delegate on first use.
		/// </summary>
		static Delegate GetDisableLocationListeningHandler ()
		{
			if (cb_disableLocationListening == null)
				cb_disableLocationListening = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DisableLocationListening);
			return cb_disableLocationListening;
		}

		/// <summary>
		/// Calls the override and turns its AmplitudeClient result into a Java local reference with
		/// ToLocalJniHandle. Java then owns that reference.
		/// </summary>
		static IntPtr n_DisableLocationListening (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DisableLocationListening ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for disableLocationListening. The return part of the signature,
		/// Lcom/amplitude/api/AmplitudeClient;, marks an object result.
		/// </summary>
		static IntPtr id_disableLocationListening;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='disableLocationListening' and count(parameter)=0]"
		[Register ("disableLocationListening", "()Lcom/amplitude/api/AmplitudeClient;", "GetDisableLocationListeningHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient DisableLocationListening ()
		{
			if (id_disableLocationListening == IntPtr.Zero)
				id_disableLocationListening = JNIEnv.GetMethodID (class_ref, "disableLocationListening", "()Lcom/amplitude/api/AmplitudeClient;");
			// The returned local reference goes to GetObject with TransferLocalRef. The runtime
			// finds or creates the managed AmplitudeClient for it and takes over releasing the
			// reference, so callers only ever see a C# object.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_disableLocationListening), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableLocationListening", "()Lcom/amplitude/api/AmplitudeClient;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the overload that takes an Application. The third IntPtr in its Func
		/// is the Java Application reference.
		/// </summary>
		static Delegate cb_enableForegroundTracking_Landroid_app_Application_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on EnableForegroundTracking; it builds the
		/// delegate once.
		/// </summary>
		static Delegate GetEnableForegroundTracking_Landroid_app_Application_Handler ()
		{
			if (cb_enableForegroundTracking_Landroid_app_Application_ == null)
				cb_enableForegroundTracking_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EnableForegroundTracking_Landroid_app_Application_);
			return cb_enableForegroundTracking_Landroid_app_Application_;
		}

		/// <summary>
		/// Java passes the environment, the receiver and the Application. The AmplitudeClient
		/// result goes back as an IntPtr reference.
		/// </summary>
		static IntPtr n_EnableForegroundTracking_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Application reference is wrapped as Android.App.Application with DoNotTransfer,
			// since it still belongs to the Java caller.
			global::Android.App.Application p0 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EnableForegroundTracking (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for enableForegroundTracking, taking (Landroid/app/Application;) and returning
		/// AmplitudeClient.
		/// </summary>
		static IntPtr id_enableForegroundTracking_Landroid_app_Application_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='enableForegroundTracking' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[Register ("enableForegroundTracking", "(Landroid/app/Application;)Lcom/amplitude/api/AmplitudeClient;", "GetEnableForegroundTracking_Landroid_app_Application_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient EnableForegroundTracking (global::Android.App.Application p0)
		{
			if (id_enableForegroundTracking_Landroid_app_Application_ == IntPtr.Zero)
				id_enableForegroundTracking_Landroid_app_Application_ = JNIEnv.GetMethodID (class_ref, "enableForegroundTracking", "(Landroid/app/Application;)Lcom/amplitude/api/AmplitudeClient;");
			// p0 is already a Java-backed object, so the JValue holds its handle directly. No
			// temporary reference is made, so no try/finally is needed, unlike the string-taking
			// members.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// __ret lets both dispatch branches share a single return.
			global::Com.Amplitude.Api.AmplitudeClient __ret;
			// Branches on runtime type as elsewhere: a virtual call for AmplitudeClient itself, a
			// nonvirtual call on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_enableForegroundTracking_Landroid_app_Application_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableForegroundTracking", "(Landroid/app/Application;)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for EnableLocationListening, shaped like the DisableLocationListening
		/// one.
		/// </summary>
		static Delegate cb_enableLocationListening;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on EnableLocationListening; it creates the
		/// delegate once.
		/// </summary>
		static Delegate GetEnableLocationListeningHandler ()
		{
			if (cb_enableLocationListening == null)
				cb_enableLocationListening = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EnableLocationListening);
			return cb_enableLocationListening;
		}

		/// <summary>
		/// Runs the override and gives Java a local reference to the AmplitudeClient it returns.
		/// </summary>
		static IntPtr n_EnableLocationListening (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EnableLocationListening ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for enableLocationListening, with signature
		/// "()Lcom/amplitude/api/AmplitudeClient;".
		/// </summary>
		static IntPtr id_enableLocationListening;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='enableLocationListening' and count(parameter)=0]"
		[Register ("enableLocationListening", "()Lcom/amplitude/api/AmplitudeClient;", "GetEnableLocationListeningHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient EnableLocationListening ()
		{
			if (id_enableLocationListening == IntPtr.Zero)
				id_enableLocationListening = JNIEnv.GetMethodID (class_ref, "enableLocationListening", "()Lcom/amplitude/api/AmplitudeClient;");
			// Only the exact-type branch benefits from the cached ID. The subclass branch calls
			// GetMethodID on ThresholdClass every time.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_enableLocationListening), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableLocationListening", "()Lcom/amplitude/api/AmplitudeClient;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache. The bool in Func&lt;IntPtr, IntPtr, bool, IntPtr&gt; stands for the JNI
		/// boolean argument.
		/// </summary>
		static Delegate cb_enableLogging_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on EnableLogging; it creates the delegate on its
		/// first call.
		/// </summary>
		static Delegate GetEnableLogging_ZHandler ()
		{
			if (cb_enableLogging_Z == null)
				cb_enableLogging_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_EnableLogging_Z);
			return cb_enableLogging_Z;
		}

		/// <summary>
		/// p0 arrives already as a C# bool, so it passes straight to the override without any
		/// reference handling.
		/// </summary>
		static IntPtr n_EnableLogging_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EnableLogging (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// "(Z)Lcom/amplitude/api/AmplitudeClient;" reads as one boolean in and an AmplitudeClient
		/// out.
		/// </summary>
		static IntPtr id_enableLogging_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='enableLogging' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableLogging", "(Z)Lcom/amplitude/api/AmplitudeClient;", "GetEnableLogging_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient EnableLogging (bool p0)
		{
			if (id_enableLogging_Z == IntPtr.Zero)
				id_enableLogging_Z = JNIEnv.GetMethodID (class_ref, "enableLogging", "(Z)Lcom/amplitude/api/AmplitudeClient;");
			// A bool fits directly in a JValue slot. Only strings need a separate local reference
			// and a finally block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is wrapped through GetObject, as for the other members that return
			// AmplitudeClient.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_enableLogging_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableLogging", "(Z)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for EnableNewDeviceIdPerInstall, which has the same boolean-in,
		/// AmplitudeClient-out shape as EnableLogging.
		/// </summary>
		static Delegate cb_enableNewDeviceIdPerInstall_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on EnableNewDeviceIdPerInstall; it builds the
		/// delegate on first request.
		/// </summary>
		static Delegate GetEnableNewDeviceIdPerInstall_ZHandler ()
		{
			if (cb_enableNewDeviceIdPerInstall_Z == null)
				cb_enableNewDeviceIdPerInstall_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_EnableNewDeviceIdPerInstall_Z);
			return cb_enableNewDeviceIdPerInstall_Z;
		}

		/// <summary>
		/// Forwards Java's boolean to the override and returns the override's AmplitudeClient as a
		/// local reference.
		/// </summary>
		static IntPtr n_EnableNewDeviceIdPerInstall_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EnableNewDeviceIdPerInstall (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for enableNewDeviceIdPerInstall, which takes (Z) and returns AmplitudeClient.
		/// </summary>
		static IntPtr id_enableNewDeviceIdPerInstall_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='enableNewDeviceIdPerInstall' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableNewDeviceIdPerInstall", "(Z)Lcom/amplitude/api/AmplitudeClient;", "GetEnableNewDeviceIdPerInstall_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient EnableNewDeviceIdPerInstall (bool p0)
		{
			if (id_enableNewDeviceIdPerInstall_Z == IntPtr.Zero)
				id_enableNewDeviceIdPerInstall_Z = JNIEnv.GetMethodID (class_ref, "enableNewDeviceIdPerInstall", "(Z)Lcom/amplitude/api/AmplitudeClient;");
			// One slot holds p0. JValue's bool constructor stores it as the JNI boolean that the Z
			// signature expects.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Dispatch and result wrapping match EnableLogging.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_enableNewDeviceIdPerInstall_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableNewDeviceIdPerInstall", "(Z)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the one-argument Identify overload.
		/// </summary>
		static Delegate cb_identify_Lcom_amplitude_api_Identify_;
#pragma warning disable 0169
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, IntPtr&gt; carries the environment, the receiver and the
		/// Identify reference, with no result because the Java method is void.
		/// </summary>
		static Delegate GetIdentify_Lcom_amplitude_api_Identify_Handler ()
		{
			if (cb_identify_Lcom_amplitude_api_Identify_ == null)
				cb_identify_Lcom_amplitude_api_Identify_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Identify_Lcom_amplitude_api_Identify_);
			return cb_identify_Lcom_amplitude_api_Identify_;
		}

		/// <summary>
		/// Wraps the Java Identify argument as Com.Amplitude.Api.Identify without owning it, then
		/// runs the one-argument override.
		/// </summary>
		static void n_Identify_Lcom_amplitude_api_Identify_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amplitude.Api.Identify p0 = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Identify (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for identify(Identify), with signature "(Lcom/amplitude/api/Identify;)V".
		/// </summary>
		static IntPtr id_identify_Lcom_amplitude_api_Identify_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='identify' and count(parameter)=1 and parameter[1][@type='com.amplitude.api.Identify']]"
		[Register ("identify", "(Lcom/amplitude/api/Identify;)V", "GetIdentify_Lcom_amplitude_api_Identify_Handler")]
		public virtual unsafe void Identify (global::Com.Amplitude.Api.Identify p0)
		{
			if (id_identify_Lcom_amplitude_api_Identify_ == IntPtr.Zero)
				id_identify_Lcom_amplitude_api_Identify_ = JNIEnv.GetMethodID (class_ref, "identify", "(Lcom/amplitude/api/Identify;)V");
			// Identify is a Java-backed type, so its handle goes into the slot as-is and no
			// reference needs freeing afterward.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A void call: besides its effect in Java, the only outcome is a Java exception, which
			// surfaces here as a managed exception.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_identify_Lcom_amplitude_api_Identify_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "identify", "(Lcom/amplitude/api/Identify;)V"), __args);
		}

		/// <summary>
		/// Separate delegate for the two-argument Identify. Each Java overload has its own
		/// signature and therefore its own native entry point.
		/// </summary>
		static Delegate cb_identify_Lcom_amplitude_api_Identify_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on Identify(Identify, bool); it creates the
		/// delegate once.
		/// </summary>
		static Delegate GetIdentify_Lcom_amplitude_api_Identify_ZHandler ()
		{
			if (cb_identify_Lcom_amplitude_api_Identify_Z == null)
				cb_identify_Lcom_amplitude_api_Identify_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Identify_Lcom_amplitude_api_Identify_Z);
			return cb_identify_Lcom_amplitude_api_Identify_Z;
		}

		/// <summary>
		/// p1 is a plain bool and needs no conversion. Only the Identify reference is wrapped.
		/// </summary>
		static void n_Identify_Lcom_amplitude_api_Identify_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amplitude.Api.Identify p0 = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Identify (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The trailing Z is p1. JNI resolves overloads by this exact string, so changing a
		/// parameter type without changing the signature would bind to a different or missing Java
		/// method.
		/// </summary>
		static IntPtr id_identify_Lcom_amplitude_api_Identify_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='identify' and count(parameter)=2 and parameter[1][@type='com.amplitude.api.Identify'] and parameter[2][@type='boolean']]"
		[Register ("identify", "(Lcom/amplitude/api/Identify;Z)V", "GetIdentify_Lcom_amplitude_api_Identify_ZHandler")]
		public virtual unsafe void Identify (global::Com.Amplitude.Api.Identify p0, bool p1)
		{
			if (id_identify_Lcom_amplitude_api_Identify_Z == IntPtr.Zero)
				id_identify_Lcom_amplitude_api_Identify_Z = JNIEnv.GetMethodID (class_ref, "identify", "(Lcom/amplitude/api/Identify;Z)V");
			// Two slots in Java parameter order: the Identify handle first, then the bool.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Uses the cached ID for the exact type and a per-call lookup on ThresholdClass for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_identify_Lcom_amplitude_api_Identify_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "identify", "(Lcom/amplitude/api/Identify;Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for Initialize(Context, string).
		/// </summary>
		static Delegate cb_initialize_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on the two-argument Initialize; it builds the
		/// delegate once.
		/// </summary>
		static Delegate GetInitialize_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_initialize_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Initialize_Landroid_content_Context_Ljava_lang_String_);
			return cb_initialize_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns IntPtr because the Java method returns AmplitudeClient. The Context and the
		/// String arrive as references.
		/// </summary>
		static IntPtr n_Initialize_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context is wrapped without taking ownership. The string on the next line is
			// copied out of Java, so p1 stays valid after Java releases native_p1.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Initialize (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for initialize(Context, String) returning AmplitudeClient.
		/// </summary>
		static IntPtr id_initialize_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", "GetInitialize_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient Initialize (global::Android.Content.Context p0, string p1)
		{
			if (id_initialize_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Landroid/content/Context;Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;");
			// Only p1 needs a new Java object. p0, a Java-backed Context, is passed by its own
			// handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots: the Context handle, then the string reference made above.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				global::Com.Amplitude.Api.AmplitudeClient __ret;
				// The result is wrapped inside the try, so the string is freed only after Java has
				// returned and the wrapper exists.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_initialize_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialize", "(Landroid/content/Context;Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Freed on every exit, including when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for Initialize with a Context and two strings.
		/// </summary>
		static Delegate cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on the three-argument Initialize; it creates the
		/// delegate on first use.
		/// </summary>
		static Delegate GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Adds a second string parameter to the Initialize callback. Each string is copied into C#
		/// before the override runs.
		/// </summary>
		static IntPtr n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Initialize (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for initialize(Context, String, String) returning AmplitudeClient.
		/// </summary>
		static IntPtr id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='initialize' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", "GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient Initialize (global::Android.Content.Context p0, string p1, string p2)
		{
			if (id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;");
			// Each string argument gets its own Java string reference, created in parameter order.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots: the Context handle and the two string references, in Java order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				global::Com.Amplitude.Api.AmplitudeClient __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both string references are deleted in the finally block once the call and the
				// result wrapping are done.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for Initialize with a Context and three strings.
		/// </summary>
		static Delegate cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on the four-argument Initialize; it builds the
		/// delegate once.
		/// </summary>
		static Delegate GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java supplies the Context and three string references. Each string is copied into a C#
		/// string before the override is called.
		/// </summary>
		static IntPtr n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Initialize (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for initialize(Context, String, String, String) returning AmplitudeClient.
		/// </summary>
		static IntPtr id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='initialize' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", "GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient Initialize (global::Android.Content.Context p0, string p1, string p2, string p3)
		{
			if (id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;");
			// Three temporary Java strings, one per string parameter, all released in the finally
			// block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four slots: p0's handle and then the three string references.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				global::Com.Amplitude.Api.AmplitudeClient __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Each temporary string is deleted after the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Delegate cache for LogEvent(string).
		/// </summary>
		static Delegate cb_logEvent_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on LogEvent(string); it creates the delegate on
		/// first request.
		/// </summary>
		static Delegate GetLogEvent_Ljava_lang_String_Handler ()
		{
			if (cb_logEvent_Ljava_lang_String_ == null)
				cb_logEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogEvent_Ljava_lang_String_);
			return cb_logEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into p0 and runs the one-argument override. Nothing is returned
		/// because the Java method is void.
		/// </summary>
		static void n_LogEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logEvent(String), with signature "(Ljava/lang/String;)V".
		/// </summary>
		static IntPtr id_logEvent_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("logEvent", "(Ljava/lang/String;)V", "GetLogEvent_Ljava_lang_String_Handler")]
		public virtual unsafe void LogEvent (string p0)
		{
			if (id_logEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logEvent", "(Ljava/lang/String;)V");
			// p0 becomes a temporary Java string for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Void dispatch: virtual for the exact type, nonvirtual on ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logEvent_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logEvent", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deleted whether the call returns normally or a Java exception is raised as a
				// managed one.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for LogEvent(string, JSONObject).
		/// </summary>
		static Delegate cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on LogEvent(string, JSONObject); it builds the
		/// delegate once.
		/// </summary>
		static Delegate GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Four native arguments: the environment, the receiver, the String and the JSONObject.
		/// </summary>
		static void n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 wraps the same Java JSONObject the caller passed, through the Org.Json binding,
			// rather than a copy of its contents.
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LogEvent (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logEvent(String, JSONObject), returning void.
		/// </summary>
		static IntPtr id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void LogEvent (string p0, global::Org.Json.JSONObject p1)
		{
			if (id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 is already a Java object, so only p0 needed a temporary reference.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;)V"), __args);
			} finally {
				// Only the string reference is released. p1's handle belongs to its own wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for LogEvent(string, JSONObject, bool).
		/// </summary>
		static Delegate cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Z;
#pragma warning disable 0169
		static Delegate GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_ZHandler ()
		{
			if (cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Z == null)
				cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Z);
			return cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Z;
		}

		/// <summary>
		/// Converts the string, wraps the JSONObject and passes the bool through unchanged to the
		/// three-argument override.
		/// </summary>
		static void n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LogEvent (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(Ljava/lang/String;Lorg/json/JSONObject;Z)V" means String, JSONObject, boolean,
		/// returning void. The boolean third parameter is what separates this overload from the one
		/// taking two JSONObjects.
		/// </summary>
		static IntPtr id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='boolean']]"
		[Register ("logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Z)V", "GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_ZHandler")]
		public virtual unsafe void LogEvent (string p0, global::Org.Json.JSONObject p1, bool p2)
		{
			if (id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Z == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Z = JNIEnv.GetMethodID (class_ref, "logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots in parameter order; the bool is stored by value.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Z)V"), __args);
			} finally {
				// Only the string reference was created here, so only it is deleted.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for LogEvent(string, JSONObject, JSONObject).
		/// </summary>
		static Delegate cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Handler ()
		{
			if (cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ == null)
				cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_);
			return cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Both JSONObject arguments are wrapped without taking ownership, since Java still holds
		/// them.
		/// </summary>
		static void n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.LogEvent (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Has the same parameter count as the (String, JSONObject, boolean) overload. JNI and C#
		/// tell the two apart only by the type of the third parameter: Lorg/json/JSONObject; here,
		/// Z there.
		/// </summary>
		static IntPtr id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;)V", "GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void LogEvent (string p0, global::Org.Json.JSONObject p1, global::Org.Json.JSONObject p2)
		{
			if (id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Slots hold the string reference and the two JSONObject handles, in Java order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;)V"), __args);
			} finally {
				// Releases the temporary string. The two JSONObject handles are left to their
				// wrappers.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the four-argument LogEvent that ends in a bool.
		/// </summary>
		static Delegate cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z;
#pragma warning disable 0169
		static Delegate GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ZHandler ()
		{
			if (cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z == null)
				cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z);
			return cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z;
		}

		/// <summary>
		/// Two JSONObjects and a bool arrive from Java. Only the String is copied; the others are
		/// wrapped or passed by value.
		/// </summary>
		static void n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.LogEvent (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logEvent(String, JSONObject, JSONObject, boolean).
		/// </summary>
		static IntPtr id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEvent' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='boolean']]"
		[Register ("logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Z)V", "GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ZHandler")]
		public virtual unsafe void LogEvent (string p0, global::Org.Json.JSONObject p1, global::Org.Json.JSONObject p2, bool p3)
		{
			if (id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z = JNIEnv.GetMethodID (class_ref, "logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Four slots; the trailing bool matches the final Z in the signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Z)V"), __args);
			} finally {
				// Frees the single temporary string once the call is over.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the five-argument LogEvent. Its Action carries a long and a bool
		/// after the three references.
		/// </summary>
		static Delegate cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ;
#pragma warning disable 0169
		static Delegate GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZHandler ()
		{
			if (cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ == null)
				cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long, bool>) n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ);
			return cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ;
		}

		/// <summary>
		/// p3 and p4 arrive by value as long and bool. Only the String and the two JSONObjects need
		/// converting.
		/// </summary>
		static void n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, long p3, bool p4)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.LogEvent (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// The "JZ)V" tail means J for the long p3 and Z for the bool p4, after String, JSONObject
		/// and JSONObject, returning void. Putting p3 and p4 in the slots in the other order would
		/// not match this signature.
		/// </summary>
		static IntPtr id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEvent' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='long'] and parameter[5][@type='boolean']]"
		[Register ("logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;JZ)V", "GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZHandler")]
		public virtual unsafe void LogEvent (string p0, global::Org.Json.JSONObject p1, global::Org.Json.JSONObject p2, long p3, bool p4)
		{
			if (id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ = JNIEnv.GetMethodID (class_ref, "logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;JZ)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Five slots in Java order. JValue's long constructor keeps all 64 bits of p3.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;JZ)V"), __args);
			} finally {
				// Frees the temporary string for p0 on every exit.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for LogEventSync(string). Each LogEvent overload has a LogEventSync
		/// counterpart with the same parameter list; only the Java method name differs.
		/// </summary>
		static Delegate cb_logEventSync_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on LogEventSync(string); it creates the delegate
		/// once.
		/// </summary>
		static Delegate GetLogEventSync_Ljava_lang_String_Handler ()
		{
			if (cb_logEventSync_Ljava_lang_String_ == null)
				cb_logEventSync_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogEventSync_Ljava_lang_String_);
			return cb_logEventSync_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the LogEvent(string) callback, then runs the LogEventSync override.
		/// </summary>
		static void n_LogEventSync_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogEventSync (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logEventSync(String), returning void.
		/// </summary>
		static IntPtr id_logEventSync_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEventSync' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("logEventSync", "(Ljava/lang/String;)V", "GetLogEventSync_Ljava_lang_String_Handler")]
		public virtual unsafe void LogEventSync (string p0)
		{
			if (id_logEventSync_Ljava_lang_String_ == IntPtr.Zero)
				id_logEventSync_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logEventSync", "(Ljava/lang/String;)V");
			// Temporary Java string for p0, kept for the length of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logEventSync_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logEventSync", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Released in the finally block, so a thrown Java exception does not leak it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for LogEventSync(string, JSONObject).
		/// </summary>
		static Delegate cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Converts the String, wraps the JSONObject without owning it, and runs the override.
		/// </summary>
		static void n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LogEventSync (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logEventSync(String, JSONObject), returning void.
		/// </summary>
		static IntPtr id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEventSync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void LogEventSync (string p0, global::Org.Json.JSONObject p1)
		{
			if (id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1's own handle fills the second slot, so there is nothing to free for it.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;)V"), __args);
			} finally {
				// Deletes the temporary string after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for LogEventSync(string, JSONObject, bool).
		/// </summary>
		static Delegate cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Z;
#pragma warning disable 0169
		static Delegate GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_ZHandler ()
		{
			if (cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Z == null)
				cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Z);
			return cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Z;
		}

		/// <summary>
		/// The bool is handed to the override unchanged; only the two references are converted.
		/// </summary>
		static void n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LogEventSync (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature ends in Z, which separates this overload from the one with a second
		/// JSONObject.
		/// </summary>
		static IntPtr id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEventSync' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='boolean']]"
		[Register ("logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;Z)V", "GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_ZHandler")]
		public virtual unsafe void LogEventSync (string p0, global::Org.Json.JSONObject p1, bool p2)
		{
			if (id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Z == IntPtr.Zero)
				id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Z = JNIEnv.GetMethodID (class_ref, "logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The bool goes into the third slot by value.
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;Z)V"), __args);
			} finally {
				// Releases the string reference created for p0.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for LogEventSync(string, JSONObject, JSONObject).
		/// </summary>
		static Delegate cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Handler ()
		{
			if (cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ == null)
				cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_);
			return cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Copies the String and wraps both JSONObjects before running the three-argument override.
		/// </summary>
		static void n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.LogEventSync (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logEventSync(String, JSONObject, JSONObject), returning void.
		/// </summary>
		static IntPtr id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEventSync' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;)V", "GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void LogEventSync (string p0, global::Org.Json.JSONObject p1, global::Org.Json.JSONObject p2)
		{
			if (id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots for the string reference and the two JSONObject handles.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;)V"), __args);
			} finally {
				// Only the string reference is deleted; the JSONObject handles stay with their
				// wrappers.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the four-argument LogEventSync that ends in a bool.
		/// </summary>
		static Delegate cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z;
#pragma warning disable 0169
		static Delegate GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ZHandler ()
		{
			if (cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z == null)
				cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z);
			return cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z;
		}

		/// <summary>
		/// The final bool passes through by value; the other arguments are converted or wrapped as
		/// in the matching LogEvent callback.
		/// </summary>
		static void n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.LogEventSync (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logEventSync(String, JSONObject, JSONObject, boolean).
		/// </summary>
		static IntPtr id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEventSync' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='boolean']]"
		[Register ("logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Z)V", "GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ZHandler")]
		public virtual unsafe void LogEventSync (string p0, global::Org.Json.JSONObject p1, global::Org.Json.JSONObject p2, bool p3)
		{
			if (id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z == IntPtr.Zero)
				id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z = JNIEnv.GetMethodID (class_ref, "logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Four slots in Java order, ending with the bool.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Z)V"), __args);
			} finally {
				// Frees the temporary string after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the five-argument LogEventSync with a long and a bool.
		/// </summary>
		static Delegate cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ;
#pragma warning disable 0169
		static Delegate GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZHandler ()
		{
			if (cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ == null)
				cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long, bool>) n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ);
			return cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ;
		}

		/// <summary>
		/// p3 and p4 come from Java as long and bool values and are passed through unchanged.
		/// </summary>
		static void n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, long p3, bool p4)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.LogEventSync (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same "JZ" tail as the five-argument LogEvent: a long, then a boolean.
		/// </summary>
		static IntPtr id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEventSync' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='long'] and parameter[5][@type='boolean']]"
		[Register ("logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;JZ)V", "GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZHandler")]
		public virtual unsafe void LogEventSync (string p0, global::Org.Json.JSONObject p1, global::Org.Json.JSONObject p2, long p3, bool p4)
		{
			if (id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ == IntPtr.Zero)
				id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ = JNIEnv.GetMethodID (class_ref, "logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;JZ)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Five slots; the long and the bool sit in the last two, in that order.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;JZ)V"), __args);
			} finally {
				// Deletes the temporary string on every exit.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for LogRevenue(double). The double parameter of the Action matches D, the
		/// JNI code for double.
		/// </summary>
		static Delegate cb_logRevenue_D;
#pragma warning disable 0169
		static Delegate GetLogRevenue_DHandler ()
		{
			if (cb_logRevenue_D == null)
				cb_logRevenue_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_LogRevenue_D);
			return cb_logRevenue_D;
		}

		/// <summary>
		/// The double is passed to the override by value.
		/// </summary>
		static void n_LogRevenue_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogRevenue (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logRevenue with signature "(D)V": a single double and no result.
		/// </summary>
		static IntPtr id_logRevenue_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logRevenue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("logRevenue", "(D)V", "GetLogRevenue_DHandler")]
		public virtual unsafe void LogRevenue (double p0)
		{
			if (id_logRevenue_D == IntPtr.Zero)
				id_logRevenue_D = JNIEnv.GetMethodID (class_ref, "logRevenue", "(D)V");
			// The double fits in one JValue slot. No reference handling is needed, so there is no
			// try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch as the other void members, with no result to convert.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logRevenue_D, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logRevenue", "(D)V"), __args);
		}

		/// <summary>
		/// Delegate cache for LogRevenue(string, int, double).
		/// </summary>
		static Delegate cb_logRevenue_Ljava_lang_String_ID;
#pragma warning disable 0169
		static Delegate GetLogRevenue_Ljava_lang_String_IDHandler ()
		{
			if (cb_logRevenue_Ljava_lang_String_ID == null)
				cb_logRevenue_Ljava_lang_String_ID = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, double>) n_LogRevenue_Ljava_lang_String_ID);
			return cb_logRevenue_Ljava_lang_String_ID;
		}

		/// <summary>
		/// The native parameters follow Java order: the String reference, then the int and the
		/// double by value.
		/// </summary>
		static void n_LogRevenue_Ljava_lang_String_ID (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, double p2)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogRevenue (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_logRevenue_Ljava_lang_String_ID;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logRevenue' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='double']]"
		[Register ("logRevenue", "(Ljava/lang/String;ID)V", "GetLogRevenue_Ljava_lang_String_IDHandler")]
		public virtual unsafe void LogRevenue (string p0, int p1, double p2)
		{
			if (id_logRevenue_Ljava_lang_String_ID == IntPtr.Zero)
				id_logRevenue_Ljava_lang_String_ID = JNIEnv.GetMethodID (class_ref, "logRevenue", "(Ljava/lang/String;ID)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots. C# int and Java int are both 32-bit, so p1 passes unchanged.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logRevenue_Ljava_lang_String_ID, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logRevenue", "(Ljava/lang/String;ID)V"), __args);
			} finally {
				// Only p0 needed a temporary reference, so only it is deleted.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the five-argument LogRevenue. Its Action mixes references and
		/// primitives in Java parameter order.
		/// </summary>
		static Delegate cb_logRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_logRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_ == null)
				cb_logRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, double, IntPtr, IntPtr>) n_LogRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_);
			return cb_logRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Three string references are copied into C# strings; p1 and p2 arrive by value.
		/// </summary>
		static void n_LogRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, double p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.LogRevenue (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature means String, int, double, String, String, returning void.
		/// </summary>
		static IntPtr id_logRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logRevenue' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='double'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("logRevenue", "(Ljava/lang/String;IDLjava/lang/String;Ljava/lang/String;)V", "GetLogRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void LogRevenue (string p0, int p1, double p2, string p3, string p4)
		{
			if (id_logRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_logRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logRevenue", "(Ljava/lang/String;IDLjava/lang/String;Ljava/lang/String;)V");
			// One temporary Java string for each string parameter: p0, p3 and p4.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Slots follow Java order, so the two primitives sit between the first string and
				// the last two.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logRevenue", "(Ljava/lang/String;IDLjava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// All three temporary strings are deleted in the finally block.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Delegate cache for LogRevenueV2, which takes a Revenue object.
		/// </summary>
		static Delegate cb_logRevenueV2_Lcom_amplitude_api_Revenue_;
#pragma warning disable 0169
		static Delegate GetLogRevenueV2_Lcom_amplitude_api_Revenue_Handler ()
		{
			if (cb_logRevenueV2_Lcom_amplitude_api_Revenue_ == null)
				cb_logRevenueV2_Lcom_amplitude_api_Revenue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogRevenueV2_Lcom_amplitude_api_Revenue_);
			return cb_logRevenueV2_Lcom_amplitude_api_Revenue_;
		}

		/// <summary>
		/// Wraps the Java Revenue argument as Com.Amplitude.Api.Revenue and runs the override.
		/// </summary>
		static void n_LogRevenueV2_Lcom_amplitude_api_Revenue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amplitude.Api.Revenue p0 = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Revenue> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogRevenueV2 (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logRevenueV2(Revenue), returning void.
		/// </summary>
		static IntPtr id_logRevenueV2_Lcom_amplitude_api_Revenue_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logRevenueV2' and count(parameter)=1 and parameter[1][@type='com.amplitude.api.Revenue']]"
		[Register ("logRevenueV2", "(Lcom/amplitude/api/Revenue;)V", "GetLogRevenueV2_Lcom_amplitude_api_Revenue_Handler")]
		public virtual unsafe void LogRevenueV2 (global::Com.Amplitude.Api.Revenue p0)
		{
			if (id_logRevenueV2_Lcom_amplitude_api_Revenue_ == IntPtr.Zero)
				id_logRevenueV2_Lcom_amplitude_api_Revenue_ = JNIEnv.GetMethodID (class_ref, "logRevenueV2", "(Lcom/amplitude/api/Revenue;)V");
			// Revenue is Java-backed, so its handle goes straight into the slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logRevenueV2_Lcom_amplitude_api_Revenue_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logRevenueV2", "(Lcom/amplitude/api/Revenue;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for RegenerateDeviceId.
		/// </summary>
		static Delegate cb_regenerateDeviceId;
#pragma warning disable 0169
		static Delegate GetRegenerateDeviceIdHandler ()
		{
			if (cb_regenerateDeviceId == null)
				cb_regenerateDeviceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RegenerateDeviceId);
			return cb_regenerateDeviceId;
		}

		/// <summary>
		/// Returns the override's AmplitudeClient to Java as a new local reference.
		/// </summary>
		static IntPtr n_RegenerateDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RegenerateDeviceId ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for regenerateDeviceId, which takes no parameters and returns AmplitudeClient.
		/// </summary>
		static IntPtr id_regenerateDeviceId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='regenerateDeviceId' and count(parameter)=0]"
		[Register ("regenerateDeviceId", "()Lcom/amplitude/api/AmplitudeClient;", "GetRegenerateDeviceIdHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient RegenerateDeviceId ()
		{
			if (id_regenerateDeviceId == IntPtr.Zero)
				id_regenerateDeviceId = JNIEnv.GetMethodID (class_ref, "regenerateDeviceId", "()Lcom/amplitude/api/AmplitudeClient;");
			// With no arguments there is no JValue block; the call passes only Handle and the
			// method ID.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_regenerateDeviceId), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "regenerateDeviceId", "()Lcom/amplitude/api/AmplitudeClient;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for SetDeviceId.
		/// </summary>
		static Delegate cb_setDeviceId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDeviceId_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceId_Ljava_lang_String_ == null)
				cb_setDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDeviceId_Ljava_lang_String_);
			return cb_setDeviceId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the string, runs the override, and hands its AmplitudeClient result back as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetDeviceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetDeviceId (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setDeviceId(String) returning AmplitudeClient.
		/// </summary>
		static IntPtr id_setDeviceId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setDeviceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDeviceId", "(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", "GetSetDeviceId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetDeviceId (string p0)
		{
			if (id_setDeviceId_Ljava_lang_String_ == IntPtr.Zero)
				id_setDeviceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceId", "(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;");
			// Temporary string for p0, released in the finally block after the result has been
			// wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is wrapped inside the try. The finally block then frees the string
				// before the value reaches the caller.
				global::Com.Amplitude.Api.AmplitudeClient __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_setDeviceId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceId", "(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setEventMaxCount_I;
#pragma warning disable 0169
		static Delegate GetSetEventMaxCount_IHandler ()
		{
			if (cb_setEventMaxCount_I == null)
				cb_setEventMaxCount_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetEventMaxCount_I);
			return cb_setEventMaxCount_I;
		}

		/// <summary>
		/// Passes the int to the override and converts its AmplitudeClient result to a local
		/// reference.
		/// </summary>
		static IntPtr n_SetEventMaxCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetEventMaxCount (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setEventMaxCount, which takes (I) and returns AmplitudeClient.
		/// </summary>
		static IntPtr id_setEventMaxCount_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setEventMaxCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEventMaxCount", "(I)Lcom/amplitude/api/AmplitudeClient;", "GetSetEventMaxCount_IHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetEventMaxCount (int p0)
		{
			if (id_setEventMaxCount_I == IntPtr.Zero)
				id_setEventMaxCount_I = JNIEnv.GetMethodID (class_ref, "setEventMaxCount", "(I)Lcom/amplitude/api/AmplitudeClient;");
			// The int fits in one JValue slot, so no reference is created.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_setEventMaxCount_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEventMaxCount", "(I)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for SetEventUploadMaxBatchSize, another int-in, AmplitudeClient-out
		/// member.
		/// </summary>
		static Delegate cb_setEventUploadMaxBatchSize_I;
#pragma warning disable 0169
		static Delegate GetSetEventUploadMaxBatchSize_IHandler ()
		{
			if (cb_setEventUploadMaxBatchSize_I == null)
				cb_setEventUploadMaxBatchSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetEventUploadMaxBatchSize_I);
			return cb_setEventUploadMaxBatchSize_I;
		}

		/// <summary>
		/// Forwards Java's int to the override and returns the result as a local reference.
		/// </summary>
		static IntPtr n_SetEventUploadMaxBatchSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetEventUploadMaxBatchSize (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setEventUploadMaxBatchSize(I).
		/// </summary>
		static IntPtr id_setEventUploadMaxBatchSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setEventUploadMaxBatchSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEventUploadMaxBatchSize", "(I)Lcom/amplitude/api/AmplitudeClient;", "GetSetEventUploadMaxBatchSize_IHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetEventUploadMaxBatchSize (int p0)
		{
			if (id_setEventUploadMaxBatchSize_I == IntPtr.Zero)
				id_setEventUploadMaxBatchSize_I = JNIEnv.GetMethodID (class_ref, "setEventUploadMaxBatchSize", "(I)Lcom/amplitude/api/AmplitudeClient;");
			// One int slot and no temporary references.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_setEventUploadMaxBatchSize_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEventUploadMaxBatchSize", "(I)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for SetEventUploadPeriodMillis, an int-in, AmplitudeClient-out member.
		/// </summary>
		static Delegate cb_setEventUploadPeriodMillis_I;
#pragma warning disable 0169
		static Delegate GetSetEventUploadPeriodMillis_IHandler ()
		{
			if (cb_setEventUploadPeriodMillis_I == null)
				cb_setEventUploadPeriodMillis_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetEventUploadPeriodMillis_I);
			return cb_setEventUploadPeriodMillis_I;
		}

		/// <summary>
		/// The int reaches the override as Java sent it.
		/// </summary>
		static IntPtr n_SetEventUploadPeriodMillis_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetEventUploadPeriodMillis (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// p0 is a 32-bit int on both sides, so the largest value it can carry is int.MaxValue,
		/// 2147483647.
		/// </summary>
		static IntPtr id_setEventUploadPeriodMillis_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setEventUploadPeriodMillis' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEventUploadPeriodMillis", "(I)Lcom/amplitude/api/AmplitudeClient;", "GetSetEventUploadPeriodMillis_IHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetEventUploadPeriodMillis (int p0)
		{
			if (id_setEventUploadPeriodMillis_I == IntPtr.Zero)
				id_setEventUploadPeriodMillis_I = JNIEnv.GetMethodID (class_ref, "setEventUploadPeriodMillis", "(I)Lcom/amplitude/api/AmplitudeClient;");
			// Stored in a single JValue slot by value.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_setEventUploadPeriodMillis_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEventUploadPeriodMillis", "(I)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for SetEventUploadThreshold.
		/// </summary>
		static Delegate cb_setEventUploadThreshold_I;
#pragma warning disable 0169
		static Delegate GetSetEventUploadThreshold_IHandler ()
		{
			if (cb_setEventUploadThreshold_I == null)
				cb_setEventUploadThreshold_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetEventUploadThreshold_I);
			return cb_setEventUploadThreshold_I;
		}

		/// <summary>
		/// Passes the int through and returns the override's AmplitudeClient as a local reference.
		/// </summary>
		static IntPtr n_SetEventUploadThreshold_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetEventUploadThreshold (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setEventUploadThreshold(I).
		/// </summary>
		static IntPtr id_setEventUploadThreshold_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setEventUploadThreshold' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEventUploadThreshold", "(I)Lcom/amplitude/api/AmplitudeClient;", "GetSetEventUploadThreshold_IHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetEventUploadThreshold (int p0)
		{
			if (id_setEventUploadThreshold_I == IntPtr.Zero)
				id_setEventUploadThreshold_I = JNIEnv.GetMethodID (class_ref, "setEventUploadThreshold", "(I)Lcom/amplitude/api/AmplitudeClient;");
			// One int slot; the call creates no reference that would need freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_setEventUploadThreshold_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEventUploadThreshold", "(I)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for SetFlushEventsOnClose, shaped like the other setters that take a
		/// boolean.
		/// </summary>
		static Delegate cb_setFlushEventsOnClose_Z;
#pragma warning disable 0169
		static Delegate GetSetFlushEventsOnClose_ZHandler ()
		{
			if (cb_setFlushEventsOnClose_Z == null)
				cb_setFlushEventsOnClose_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetFlushEventsOnClose_Z);
			return cb_setFlushEventsOnClose_Z;
		}

		/// <summary>
		/// Java's boolean reaches the override as a C# bool.
		/// </summary>
		static IntPtr n_SetFlushEventsOnClose_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetFlushEventsOnClose (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setFlushEventsOnClose(Z).
		/// </summary>
		static IntPtr id_setFlushEventsOnClose_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setFlushEventsOnClose' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFlushEventsOnClose", "(Z)Lcom/amplitude/api/AmplitudeClient;", "GetSetFlushEventsOnClose_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetFlushEventsOnClose (bool p0)
		{
			if (id_setFlushEventsOnClose_Z == IntPtr.Zero)
				id_setFlushEventsOnClose_Z = JNIEnv.GetMethodID (class_ref, "setFlushEventsOnClose", "(Z)Lcom/amplitude/api/AmplitudeClient;");
			// The bool is stored by value in the only slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_setFlushEventsOnClose_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFlushEventsOnClose", "(Z)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for SetGroup, whose second parameter is any Java object.
		/// </summary>
		static Delegate cb_setGroup_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetGroup_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_setGroup_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_setGroup_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGroup_Ljava_lang_String_Ljava_lang_Object_);
			return cb_setGroup_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// p1 is wrapped as Java.Lang.Object, the most general binding type, because the Java
		/// parameter is java.lang.Object.
		/// </summary>
		static void n_SetGroup_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetGroup (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setGroup(String, Object), returning void.
		/// </summary>
		static IntPtr id_setGroup_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setGroup", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetGroup_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetGroup (string p0, global::Java.Lang.Object p1)
		{
			if (id_setGroup_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_setGroup_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setGroup", "(Ljava/lang/String;Ljava/lang/Object;)V");
			// Only p0 needs a temporary string. p1 is typed Java.Lang.Object, so its handle goes
			// directly into the slot.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGroup_Ljava_lang_String_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGroup", "(Ljava/lang/String;Ljava/lang/Object;)V"), __args);
			} finally {
				// Deletes the temporary string for p0.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for SetLogLevel.
		/// </summary>
		static Delegate cb_setLogLevel_I;
#pragma warning disable 0169
		static Delegate GetSetLogLevel_IHandler ()
		{
			if (cb_setLogLevel_I == null)
				cb_setLogLevel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetLogLevel_I);
			return cb_setLogLevel_I;
		}

		/// <summary>
		/// Passes the int through to the override and returns its AmplitudeClient as a local
		/// reference.
		/// </summary>
		static IntPtr n_SetLogLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLogLevel (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setLogLevel, which takes (I) and returns AmplitudeClient.
		/// </summary>
		static IntPtr id_setLogLevel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLogLevel", "(I)Lcom/amplitude/api/AmplitudeClient;", "GetSetLogLevel_IHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetLogLevel (int p0)
		{
			if (id_setLogLevel_I == IntPtr.Zero)
				id_setLogLevel_I = JNIEnv.GetMethodID (class_ref, "setLogLevel", "(I)Lcom/amplitude/api/AmplitudeClient;");
			// One int slot and no temporary references.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_setLogLevel_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLogLevel", "(I)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for SetMinTimeBetweenSessionsMillis. The long in its Func matches J.
		/// </summary>
		static Delegate cb_setMinTimeBetweenSessionsMillis_J;
#pragma warning disable 0169
		static Delegate GetSetMinTimeBetweenSessionsMillis_JHandler ()
		{
			if (cb_setMinTimeBetweenSessionsMillis_J == null)
				cb_setMinTimeBetweenSessionsMillis_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetMinTimeBetweenSessionsMillis_J);
			return cb_setMinTimeBetweenSessionsMillis_J;
		}

		/// <summary>
		/// The long reaches the override by value.
		/// </summary>
		static IntPtr n_SetMinTimeBetweenSessionsMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMinTimeBetweenSessionsMillis (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// "(J)Lcom/amplitude/api/AmplitudeClient;" means one 64-bit long in and an AmplitudeClient
		/// out.
		/// </summary>
		static IntPtr id_setMinTimeBetweenSessionsMillis_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setMinTimeBetweenSessionsMillis' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setMinTimeBetweenSessionsMillis", "(J)Lcom/amplitude/api/AmplitudeClient;", "GetSetMinTimeBetweenSessionsMillis_JHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetMinTimeBetweenSessionsMillis (long p0)
		{
			if (id_setMinTimeBetweenSessionsMillis_J == IntPtr.Zero)
				id_setMinTimeBetweenSessionsMillis_J = JNIEnv.GetMethodID (class_ref, "setMinTimeBetweenSessionsMillis", "(J)Lcom/amplitude/api/AmplitudeClient;");
			// The long is stored in full in the JValue slot, so unlike the int setters, values
			// above int.MaxValue pass through.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_setMinTimeBetweenSessionsMillis_J, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinTimeBetweenSessionsMillis", "(J)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for SetOffline.
		/// </summary>
		static Delegate cb_setOffline_Z;
#pragma warning disable 0169
		static Delegate GetSetOffline_ZHandler ()
		{
			if (cb_setOffline_Z == null)
				cb_setOffline_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetOffline_Z);
			return cb_setOffline_Z;
		}

		/// <summary>
		/// Forwards the bool and returns the override's result as a local reference.
		/// </summary>
		static IntPtr n_SetOffline_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOffline (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setOffline(Z).
		/// </summary>
		static IntPtr id_setOffline_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setOffline' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setOffline", "(Z)Lcom/amplitude/api/AmplitudeClient;", "GetSetOffline_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetOffline (bool p0)
		{
			if (id_setOffline_Z == IntPtr.Zero)
				id_setOffline_Z = JNIEnv.GetMethodID (class_ref, "setOffline", "(Z)Lcom/amplitude/api/AmplitudeClient;");
			// The bool is stored by value in the only slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_setOffline_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOffline", "(Z)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for SetOptOut.
		/// </summary>
		static Delegate cb_setOptOut_Z;
#pragma warning disable 0169
		static Delegate GetSetOptOut_ZHandler ()
		{
			if (cb_setOptOut_Z == null)
				cb_setOptOut_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetOptOut_Z);
			return cb_setOptOut_Z;
		}

		/// <summary>
		/// Forwards the bool to the override and returns its AmplitudeClient as a local reference.
		/// </summary>
		static IntPtr n_SetOptOut_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOptOut (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setOptOut(Z). This wrapper keeps no local copy of the flag; IsOptedOut
		/// asks Java again on each read.
		/// </summary>
		static IntPtr id_setOptOut_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setOptOut' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setOptOut", "(Z)Lcom/amplitude/api/AmplitudeClient;", "GetSetOptOut_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetOptOut (bool p0)
		{
			if (id_setOptOut_Z == IntPtr.Zero)
				id_setOptOut_Z = JNIEnv.GetMethodID (class_ref, "setOptOut", "(Z)Lcom/amplitude/api/AmplitudeClient;");
			// The bool is placed in the only slot by value.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_setOptOut_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOptOut", "(Z)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for SetSessionTimeoutMillis, a long-in setter like
		/// SetMinTimeBetweenSessionsMillis.
		/// </summary>
		static Delegate cb_setSessionTimeoutMillis_J;
#pragma warning disable 0169
		static Delegate GetSetSessionTimeoutMillis_JHandler ()
		{
			if (cb_setSessionTimeoutMillis_J == null)
				cb_setSessionTimeoutMillis_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetSessionTimeoutMillis_J);
			return cb_setSessionTimeoutMillis_J;
		}

		/// <summary>
		/// The long passes through to the override unchanged.
		/// </summary>
		static IntPtr n_SetSessionTimeoutMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetSessionTimeoutMillis (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setSessionTimeoutMillis(J).
		/// </summary>
		static IntPtr id_setSessionTimeoutMillis_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setSessionTimeoutMillis' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setSessionTimeoutMillis", "(J)Lcom/amplitude/api/AmplitudeClient;", "GetSetSessionTimeoutMillis_JHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetSessionTimeoutMillis (long p0)
		{
			if (id_setSessionTimeoutMillis_J == IntPtr.Zero)
				id_setSessionTimeoutMillis_J = JNIEnv.GetMethodID (class_ref, "setSessionTimeoutMillis", "(J)Lcom/amplitude/api/AmplitudeClient;");
			// All 64 bits of p0 go into the slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_setSessionTimeoutMillis_J, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSessionTimeoutMillis", "(J)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for SetUserId(string).
		/// </summary>
		static Delegate cb_setUserId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserId_Ljava_lang_String_Handler ()
		{
			if (cb_setUserId_Ljava_lang_String_ == null)
				cb_setUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUserId_Ljava_lang_String_);
			return cb_setUserId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the string and returns the override's AmplitudeClient as a local reference.
		/// </summary>
		static IntPtr n_SetUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetUserId (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setUserId(String) returning AmplitudeClient.
		/// </summary>
		static IntPtr id_setUserId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserId", "(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", "GetSetUserId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetUserId (string p0)
		{
			if (id_setUserId_Ljava_lang_String_ == IntPtr.Zero)
				id_setUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserId", "(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;");
			// Temporary Java string for p0, kept until the result has been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Amplitude.Api.AmplitudeClient __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_setUserId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserId", "(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Released in the finally block on every exit.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for SetUserId(string, bool).
		/// </summary>
		static Delegate cb_setUserId_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetUserId_Ljava_lang_String_ZHandler ()
		{
			if (cb_setUserId_Ljava_lang_String_Z == null)
				cb_setUserId_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SetUserId_Ljava_lang_String_Z);
			return cb_setUserId_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Copies the string and passes the bool through to the two-argument override.
		/// </summary>
		static IntPtr n_SetUserId_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetUserId (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (Ljava/lang/String;Z) returning AmplitudeClient. The Z is what distinguishes
		/// it from the one-argument setUserId.
		/// </summary>
		static IntPtr id_setUserId_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setUserId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setUserId", "(Ljava/lang/String;Z)Lcom/amplitude/api/AmplitudeClient;", "GetSetUserId_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetUserId (string p0, bool p1)
		{
			if (id_setUserId_Ljava_lang_String_Z == IntPtr.Zero)
				id_setUserId_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setUserId", "(Ljava/lang/String;Z)Lcom/amplitude/api/AmplitudeClient;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: the temporary string, then the bool by value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Amplitude.Api.AmplitudeClient __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_setUserId_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserId", "(Ljava/lang/String;Z)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the string reference once the result is wrapped.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for SetUserProperties(JSONObject).
		/// </summary>
		static Delegate cb_setUserProperties_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetSetUserProperties_Lorg_json_JSONObject_Handler ()
		{
			if (cb_setUserProperties_Lorg_json_JSONObject_ == null)
				cb_setUserProperties_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserProperties_Lorg_json_JSONObject_);
			return cb_setUserProperties_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the JSONObject without owning it and runs the override.
		/// </summary>
		static void n_SetUserProperties_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUserProperties (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setUserProperties(JSONObject), returning void.
		/// </summary>
		static IntPtr id_setUserProperties_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setUserProperties' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("setUserProperties", "(Lorg/json/JSONObject;)V", "GetSetUserProperties_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void SetUserProperties (global::Org.Json.JSONObject p0)
		{
			if (id_setUserProperties_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_setUserProperties_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setUserProperties", "(Lorg/json/JSONObject;)V");
			// JSONObject is Java-backed, so no temporary reference or finally block is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setUserProperties_Lorg_json_JSONObject_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserProperties", "(Lorg/json/JSONObject;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for SetUserProperties(JSONObject, bool).
		/// </summary>
		static Delegate cb_setUserProperties_Lorg_json_JSONObject_Z;
#pragma warning disable 0169
		static Delegate GetSetUserProperties_Lorg_json_JSONObject_ZHandler ()
		{
			if (cb_setUserProperties_Lorg_json_JSONObject_Z == null)
				cb_setUserProperties_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetUserProperties_Lorg_json_JSONObject_Z);
			return cb_setUserProperties_Lorg_json_JSONObject_Z;
		}

		/// <summary>
		/// The bool is passed through unchanged; only the JSONObject is wrapped.
		/// </summary>
		static void n_SetUserProperties_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUserProperties (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setUserProperties with signature "(Lorg/json/JSONObject;Z)V".
		/// </summary>
		static IntPtr id_setUserProperties_Lorg_json_JSONObject_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setUserProperties' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='boolean']]"
		[Register ("setUserProperties", "(Lorg/json/JSONObject;Z)V", "GetSetUserProperties_Lorg_json_JSONObject_ZHandler")]
		public virtual unsafe void SetUserProperties (global::Org.Json.JSONObject p0, bool p1)
		{
			if (id_setUserProperties_Lorg_json_JSONObject_Z == IntPtr.Zero)
				id_setUserProperties_Lorg_json_JSONObject_Z = JNIEnv.GetMethodID (class_ref, "setUserProperties", "(Lorg/json/JSONObject;Z)V");
			// Two slots: the JSONObject handle, then the bool.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setUserProperties_Lorg_json_JSONObject_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserProperties", "(Lorg/json/JSONObject;Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for TrackSessionEvents.
		/// </summary>
		static Delegate cb_trackSessionEvents_Z;
#pragma warning disable 0169
		static Delegate GetTrackSessionEvents_ZHandler ()
		{
			if (cb_trackSessionEvents_Z == null)
				cb_trackSessionEvents_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_TrackSessionEvents_Z);
			return cb_trackSessionEvents_Z;
		}

		/// <summary>
		/// Forwards the bool and returns the override's AmplitudeClient as a local reference.
		/// </summary>
		static IntPtr n_TrackSessionEvents_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TrackSessionEvents (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for trackSessionEvents(Z).
		/// </summary>
		static IntPtr id_trackSessionEvents_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='trackSessionEvents' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("trackSessionEvents", "(Z)Lcom/amplitude/api/AmplitudeClient;", "GetTrackSessionEvents_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient TrackSessionEvents (bool p0)
		{
			if (id_trackSessionEvents_Z == IntPtr.Zero)
				id_trackSessionEvents_Z = JNIEnv.GetMethodID (class_ref, "trackSessionEvents", "(Z)Lcom/amplitude/api/AmplitudeClient;");
			// The bool is stored by value in the single slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_trackSessionEvents_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackSessionEvents", "(Z)Lcom/amplitude/api/AmplitudeClient;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Truncate(string), the only Truncate callback whose result is
		/// converted with NewString.
		/// </summary>
		static Delegate cb_truncate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetTruncate_Ljava_lang_String_Handler ()
		{
			if (cb_truncate_Ljava_lang_String_ == null)
				cb_truncate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Truncate_Ljava_lang_String_);
			return cb_truncate_Ljava_lang_String_;
		}

		/// <summary>
		/// The override's string result becomes a new Java string via NewString, while the JSON
		/// overloads use ToLocalJniHandle instead.
		/// </summary>
		static IntPtr n_Truncate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Truncate (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// "(Ljava/lang/String;)Ljava/lang/String;" means a String in and a String out.
		/// </summary>
		static IntPtr id_truncate_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='truncate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("truncate", "(Ljava/lang/String;)Ljava/lang/String;", "GetTruncate_Ljava_lang_String_Handler")]
		public virtual unsafe string Truncate (string p0)
		{
			if (id_truncate_Ljava_lang_String_ == IntPtr.Zero)
				id_truncate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "truncate", "(Ljava/lang/String;)Ljava/lang/String;");
			// Temporary Java string for p0, released in the finally block after the result string
			// has been copied out.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Java result is copied into __ret, and GetString deletes its reference before
				// the finally block frees the argument.
				string __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_truncate_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "truncate", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Truncate(JSONArray).
		/// </summary>
		static Delegate cb_truncate_Lorg_json_JSONArray_;
#pragma warning disable 0169
		static Delegate GetTruncate_Lorg_json_JSONArray_Handler ()
		{
			if (cb_truncate_Lorg_json_JSONArray_ == null)
				cb_truncate_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Truncate_Lorg_json_JSONArray_);
			return cb_truncate_Lorg_json_JSONArray_;
		}

		/// <summary>
		/// Wraps the JSONArray argument and returns the override's JSONArray as a local reference.
		/// </summary>
		static IntPtr n_Truncate_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Truncate (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for truncate(JSONArray) returning JSONArray. C# picks among the three Truncate
		/// overloads by the argument's static type at compile time, so a bare null literal is
		/// ambiguous and needs a cast.
		/// </summary>
		static IntPtr id_truncate_Lorg_json_JSONArray_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='truncate' and count(parameter)=1 and parameter[1][@type='org.json.JSONArray']]"
		[Register ("truncate", "(Lorg/json/JSONArray;)Lorg/json/JSONArray;", "GetTruncate_Lorg_json_JSONArray_Handler")]
		public virtual unsafe global::Org.Json.JSONArray Truncate (global::Org.Json.JSONArray p0)
		{
			if (id_truncate_Lorg_json_JSONArray_ == IntPtr.Zero)
				id_truncate_Lorg_json_JSONArray_ = JNIEnv.GetMethodID (class_ref, "truncate", "(Lorg/json/JSONArray;)Lorg/json/JSONArray;");
			// JSONArray is Java-backed, so its handle fills the slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Json.JSONArray __ret;
			// The result is wrapped as Org.Json.JSONArray through GetObject with TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallObjectMethod  (Handle, id_truncate_Lorg_json_JSONArray_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "truncate", "(Lorg/json/JSONArray;)Lorg/json/JSONArray;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Truncate(JSONObject).
		/// </summary>
		static Delegate cb_truncate_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetTruncate_Lorg_json_JSONObject_Handler ()
		{
			if (cb_truncate_Lorg_json_JSONObject_ == null)
				cb_truncate_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Truncate_Lorg_json_JSONObject_);
			return cb_truncate_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the JSONObject argument and returns the override's JSONObject to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_Truncate_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Truncate (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for truncate(JSONObject) returning JSONObject.
		/// </summary>
		static IntPtr id_truncate_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='truncate' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("truncate", "(Lorg/json/JSONObject;)Lorg/json/JSONObject;", "GetTruncate_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Org.Json.JSONObject Truncate (global::Org.Json.JSONObject p0)
		{
			if (id_truncate_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_truncate_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "truncate", "(Lorg/json/JSONObject;)Lorg/json/JSONObject;");
			// The JSONObject's own handle goes into the slot; nothing is created that needs
			// freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Json.JSONObject __ret;
			// The result is wrapped as Org.Json.JSONObject, and the runtime takes over the
			// returned reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_truncate_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "truncate", "(Lorg/json/JSONObject;)Lorg/json/JSONObject;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for UploadEvents, which takes and returns nothing.
		/// </summary>
		static Delegate cb_uploadEvents;
#pragma warning disable 0169
		static Delegate GetUploadEventsHandler ()
		{
			if (cb_uploadEvents == null)
				cb_uploadEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UploadEvents);
			return cb_uploadEvents;
		}

		/// <summary>
		/// Runs the override; nothing is returned to Java.
		/// </summary>
		static void n_UploadEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UploadEvents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for uploadEvents, with signature "()V".
		/// </summary>
		static IntPtr id_uploadEvents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='uploadEvents' and count(parameter)=0]"
		[Register ("uploadEvents", "()V", "GetUploadEventsHandler")]
		public virtual unsafe void UploadEvents ()
		{
			if (id_uploadEvents == IntPtr.Zero)
				id_uploadEvents = JNIEnv.GetMethodID (class_ref, "uploadEvents", "()V");
			// With no argument block, the void call passes only Handle and the method ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_uploadEvents);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadEvents", "()V"));
		}

		/// <summary>
		/// Delegate cache for UseAdvertisingIdForDeviceId.
		/// </summary>
		static Delegate cb_useAdvertisingIdForDeviceId;
#pragma warning disable 0169
		static Delegate GetUseAdvertisingIdForDeviceIdHandler ()
		{
			if (cb_useAdvertisingIdForDeviceId == null)
				cb_useAdvertisingIdForDeviceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_UseAdvertisingIdForDeviceId);
			return cb_useAdvertisingIdForDeviceId;
		}

		/// <summary>
		/// Returns the override's AmplitudeClient to Java as a local reference.
		/// </summary>
		static IntPtr n_UseAdvertisingIdForDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UseAdvertisingIdForDeviceId ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for useAdvertisingIdForDeviceId, which takes no parameters and returns
		/// AmplitudeClient.
		/// </summary>
		static IntPtr id_useAdvertisingIdForDeviceId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='useAdvertisingIdForDeviceId' and count(parameter)=0]"
		[Register ("useAdvertisingIdForDeviceId", "()Lcom/amplitude/api/AmplitudeClient;", "GetUseAdvertisingIdForDeviceIdHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient UseAdvertisingIdForDeviceId ()
		{
			// Cached on first call, like every other method ID here.
			if (id_useAdvertisingIdForDeviceId == IntPtr.Zero)
				id_useAdvertisingIdForDeviceId = JNIEnv.GetMethodID (class_ref, "useAdvertisingIdForDeviceId", "()Lcom/amplitude/api/AmplitudeClient;");
			// The result is wrapped by GetObject; for subclasses the ID is looked up again on
			// ThresholdClass.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallObjectMethod  (Handle, id_useAdvertisingIdForDeviceId), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "useAdvertisingIdForDeviceId", "()Lcom/amplitude/api/AmplitudeClient;")), JniHandleOwnership.TransferLocalRef);
		}
	}
}
