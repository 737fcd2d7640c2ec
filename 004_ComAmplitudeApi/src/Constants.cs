using System;
using Android.Runtime;

namespace Com.Amplitude.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']"
	[global::Android.Runtime.RegisterAttribute ("com/amplitude/api/Constants", DoNotGenerateAcw=true)]
	public class Constants : global::Java.Lang.Object {
		/// <summary>
		/// Cached Java class reference, filled by FindClass on first use. The constants below are
		/// C# consts, so their values are copied into calling assemblies at build time. Reading
		/// them never calls into Java, and changing one here does not change the Java library.
		/// Callers must be rebuilt to see a new value. The millisecond values work out as follows:
		/// EventUploadPeriodMillis 30000 is 30 s, MinTimeBetweenSessionsMillis 300000 is 5 min, and
		/// SessionTimeoutMillis 1800000 is 30 min. The long type keeps these values and any sums of
		/// them with epoch times from overflowing an int. EventUploadMaxBatchSize (50) and
		/// EventRemoveBatchSize (20) are both below EventMaxCount (1000). The preference keys all
		/// begin with the same "com.amplitude.api" string that SharedPreferencesNamePrefix,
		/// DatabaseName and PackageName use.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amplitude/api/Constants", ref java_class_handle);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='AMP_OP_ADD']"
		[Register ("AMP_OP_ADD")]
		public const string AmpOpAdd = "$add";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='AMP_OP_APPEND']"
		[Register ("AMP_OP_APPEND")]
		public const string AmpOpAppend = "$append";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='AMP_OP_CLEAR_ALL']"
		[Register ("AMP_OP_CLEAR_ALL")]
		public const string AmpOpClearAll = "$clearAll";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='AMP_OP_PREPEND']"
		[Register ("AMP_OP_PREPEND")]
		public const string AmpOpPrepend = "$prepend";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='AMP_OP_SET']"
		[Register ("AMP_OP_SET")]
		public const string AmpOpSet = "$set";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='AMP_OP_SET_ONCE']"
		[Register ("AMP_OP_SET_ONCE")]
		public const string AmpOpSetOnce = "$setOnce";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='AMP_OP_UNSET']"
		[Register ("AMP_OP_UNSET")]
		public const string AmpOpUnset = "$unset";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='AMP_REVENUE_EVENT']"
		[Register ("AMP_REVENUE_EVENT")]
		public const string AmpRevenueEvent = "revenue_amount";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='AMP_REVENUE_PRICE']"
		[Register ("AMP_REVENUE_PRICE")]
		public const string AmpRevenuePrice = "$price";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='AMP_REVENUE_PRODUCT_ID']"
		[Register ("AMP_REVENUE_PRODUCT_ID")]
		public const string AmpRevenueProductId = "$productId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='AMP_REVENUE_QUANTITY']"
		[Register ("AMP_REVENUE_QUANTITY")]
		public const string AmpRevenueQuantity = "$quantity";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='AMP_REVENUE_RECEIPT']"
		[Register ("AMP_REVENUE_RECEIPT")]
		public const string AmpRevenueReceipt = "$receipt";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='AMP_REVENUE_RECEIPT_SIG']"
		[Register ("AMP_REVENUE_RECEIPT_SIG")]
		public const string AmpRevenueReceiptSig = "$receiptSig";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='AMP_REVENUE_REVENUE_TYPE']"
		[Register ("AMP_REVENUE_REVENUE_TYPE")]
		public const string AmpRevenueRevenueType = "$revenueType";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='API_VERSION']"
		[Register ("API_VERSION")]
		public const int ApiVersion = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='DATABASE_NAME']"
		[Register ("DATABASE_NAME")]
		public const string DatabaseName = "com.amplitude.api";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='DATABASE_VERSION']"
		[Register ("DATABASE_VERSION")]
		public const int DatabaseVersion = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='DEFAULT_INSTANCE']"
		[Register ("DEFAULT_INSTANCE")]
		public const string DefaultInstance = "$default_instance";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='EVENT_LOG_URL']"
		[Register ("EVENT_LOG_URL")]
		public const string EventLogUrl = "https://api.amplitude.com/";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='EVENT_MAX_COUNT']"
		[Register ("EVENT_MAX_COUNT")]
		public const int EventMaxCount = (int) 1000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='EVENT_REMOVE_BATCH_SIZE']"
		[Register ("EVENT_REMOVE_BATCH_SIZE")]
		public const int EventRemoveBatchSize = (int) 20;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='EVENT_UPLOAD_MAX_BATCH_SIZE']"
		[Register ("EVENT_UPLOAD_MAX_BATCH_SIZE")]
		public const int EventUploadMaxBatchSize = (int) 50;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='EVENT_UPLOAD_PERIOD_MILLIS']"
		[Register ("EVENT_UPLOAD_PERIOD_MILLIS")]
		public const long EventUploadPeriodMillis = (long) 30000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='EVENT_UPLOAD_THRESHOLD']"
		[Register ("EVENT_UPLOAD_THRESHOLD")]
		public const int EventUploadThreshold = (int) 30;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='IDENTIFY_EVENT']"
		[Register ("IDENTIFY_EVENT")]
		public const string IdentifyEvent = "$identify";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='LIBRARY']"
		[Register ("LIBRARY")]
		public const string Library = "amplitude-android";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='MAX_PROPERTY_KEYS']"
		[Register ("MAX_PROPERTY_KEYS")]
		public const int MaxPropertyKeys = (int) 1000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='MAX_STRING_LENGTH']"
		[Register ("MAX_STRING_LENGTH")]
		public const int MaxStringLength = (int) 1024;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='MIN_TIME_BETWEEN_SESSIONS_MILLIS']"
		[Register ("MIN_TIME_BETWEEN_SESSIONS_MILLIS")]
		public const long MinTimeBetweenSessionsMillis = (long) 300000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='PACKAGE_NAME']"
		[Register ("PACKAGE_NAME")]
		public const string PackageName = "com.amplitude.api";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='PLATFORM']"
		[Register ("PLATFORM")]
		public const string Platform = "Android";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='PREFKEY_DEVICE_ID']"
		[Register ("PREFKEY_DEVICE_ID")]
		public const string PrefkeyDeviceId = "com.amplitude.api.deviceId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='PREFKEY_LAST_EVENT_ID']"
		[Register ("PREFKEY_LAST_EVENT_ID")]
		public const string PrefkeyLastEventId = "com.amplitude.api.lastEventId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='PREFKEY_LAST_EVENT_TIME']"
		[Register ("PREFKEY_LAST_EVENT_TIME")]
		public const string PrefkeyLastEventTime = "com.amplitude.api.lastEventTime";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='PREFKEY_LAST_IDENTIFY_ID']"
		[Register ("PREFKEY_LAST_IDENTIFY_ID")]
		public const string PrefkeyLastIdentifyId = "com.amplitude.api.lastIdentifyId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='PREFKEY_OPT_OUT']"
		[Register ("PREFKEY_OPT_OUT")]
		public const string PrefkeyOptOut = "com.amplitude.api.optOut";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='PREFKEY_PREVIOUS_SESSION_ID']"
		[Register ("PREFKEY_PREVIOUS_SESSION_ID")]
		public const string PrefkeyPreviousSessionId = "com.amplitude.api.previousSessionId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='PREFKEY_USER_ID']"
		[Register ("PREFKEY_USER_ID")]
		public const string PrefkeyUserId = "com.amplitude.api.userId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='SESSION_TIMEOUT_MILLIS']"
		[Register ("SESSION_TIMEOUT_MILLIS")]
		public const long SessionTimeoutMillis = (long) 1800000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='SHARED_PREFERENCES_NAME_PREFIX']"
		[Register ("SHARED_PREFERENCES_NAME_PREFIX")]
		public const string SharedPreferencesNamePrefix = "com.amplitude.api";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/field[@name='VERSION']"
		[Register ("VERSION")]
		public const string Version = "2.18.1";
		/// <summary>
		/// The constructor method ID is looked up only the first time this exact type is
		/// constructed from C#, then reused.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']/constructor[@name='Constants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Constants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already bound to this instance.
			// Returning here keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must get a Java object of its own type. The runtime creates it
			// from GetType() rather than from this class reference.
			if (GetType () != typeof (Constants)) {
				// Start allocates the Java object and Finish runs its constructor. The handle must
				// be set between the two, because Finish uses it.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The direct path for this exact type uses the cached "<init>" method ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// As in the subclass path, SetHandle must run before FinishCreateInstance reads
			// Handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// The runtime compares against this class to tell calls on this exact type from calls that
		/// reach managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; both must name the same type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Constants); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; the transfer argument decides who
		/// releases the reference.
		/// </summary>
		protected Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
