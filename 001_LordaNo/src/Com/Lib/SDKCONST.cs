#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Lib
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']"
	[global::Android.Runtime.Register ("com/lib/SDKCONST", DoNotGenerateAcw=true)]
	public partial class SDKCONST : global::Java.Lang.Object {
		/// <summary>
		/// A cached JNI field ID, where zero means not yet resolved. It is filled on first access,
		/// and later reads skip the lookup.
		/// </summary>
		static IntPtr Capture_Size_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='Capture_Size']"
		[global::Android.Runtime.Register ("Capture_Size")]
		public static global::System.Collections.Generic.IList<string> CaptureSize {
			// No value is kept on the managed side. Each get returns what the Java static field
			// holds at that moment.
			get {
				// Concurrent first reads may each look up the ID. They resolve the same field of
				// the same class, so the last store wins with an equal value.
				if (Capture_Size_jfieldId == IntPtr.Zero)
					Capture_Size_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Capture_Size", "[Ljava/lang/String;");
				// The signature [Ljava/lang/String; must match the Java field's type exactly, or
				// the field lookup fails. TransferLocalRef gives the local reference returned by
				// GetStaticObjectField to the conversion, so the caller does not release it. Every
				// read crosses JNI again, so a loop should read the list once into a local.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, Capture_Size_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr FPS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='FPS']"
		[global::Android.Runtime.Register ("FPS")]
		public static global::System.Collections.Generic.IList<string> Fps {
			// Each read goes to the Java field, so a change made on the Java side shows up on the
			// next get.
			get {
				if (FPS_jfieldId == IntPtr.Zero)
					FPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FPS", "[Ljava/lang/String;");
				// Same pattern as CaptureSize: the ID is resolved once, and each get re-reads the
				// Java String array.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FPS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr INDEX_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='INDEX']"
		[global::Android.Runtime.Register ("INDEX")]
		public static int Index {
			// The value is read from the Java static int on every get. Nothing is cached here
			// except the field ID.
			get {
				if (INDEX_jfieldId == IntPtr.Zero)
					INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INDEX", "I");
				// The signature "I" is the JNI code for a Java int. It must match the field or
				// GetStaticFieldID fails.
				return JNIEnv.GetStaticIntField (class_ref, INDEX_jfieldId);
			}
			// The setter resolves the field ID by itself because the getter may never have run.
			set {
				if (INDEX_jfieldId == IntPtr.Zero)
					INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INDEX", "I");
				try {
					// Writes straight into the Java static field, so Java code reading INDEX sees
					// the new value at once.
					JNIEnv.SetStaticField (class_ref, INDEX_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// The lookup string must match the Java field name character for character, spelling
		/// included. Renaming the C# property is fine, but changing the string is not.
		/// </summary>
		static IntPtr N_CPATURE_SIZE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='N_CPATURE_SIZE']"
		[global::Android.Runtime.Register ("N_CPATURE_SIZE")]
		public static global::System.Collections.Generic.IList<int> NCpatureSize {
			get {
				if (N_CPATURE_SIZE_jfieldId == IntPtr.Zero)
					N_CPATURE_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "N_CPATURE_SIZE", "[I");
				// "[I" is a Java int array. Each get fetches the current array from the Java field
				// and takes ownership of the local reference.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, N_CPATURE_SIZE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The cached ID for P_CPATURE_SIZE, resolved on first read.
		/// </summary>
		static IntPtr P_CPATURE_SIZE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='P_CPATURE_SIZE']"
		[global::Android.Runtime.Register ("P_CPATURE_SIZE")]
		public static global::System.Collections.Generic.IList<int> PCpatureSize {
			get {
				if (P_CPATURE_SIZE_jfieldId == IntPtr.Zero)
					P_CPATURE_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "P_CPATURE_SIZE", "[I");
				// Same as NCpatureSize: each read crosses JNI to read an int array from the Java
				// field.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, P_CPATURE_SIZE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The cached ID for QUALITY, resolved on first read.
		/// </summary>
		static IntPtr QUALITY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='QUALITY']"
		[global::Android.Runtime.Register ("QUALITY")]
		public static global::System.Collections.Generic.IList<string> Quality {
			get {
				if (QUALITY_jfieldId == IntPtr.Zero)
					QUALITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUALITY", "[Ljava/lang/String;");
				// Each read crosses JNI to read a Java String array, taking ownership of the local
				// reference.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, QUALITY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='AP_SEARCH']"
		[global::Android.Runtime.Register ("AP_SEARCH")]
		public const int ApSearch = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='CHANNELNAME_MAX_LEN']"
		[global::Android.Runtime.Register ("CHANNELNAME_MAX_LEN")]
		public const int ChannelnameMaxLen = (int) 64;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='CONTACTS']"
		[global::Android.Runtime.Register ("CONTACTS")]
		public const int Contacts = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='DIAL']"
		[global::Android.Runtime.Register ("DIAL")]
		public const int Dial = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_IW_ENCODING_TOKEN_MAX']"
		[global::Android.Runtime.Register ("NET_IW_ENCODING_TOKEN_MAX")]
		public const int NetIwEncodingTokenMax = (int) 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_MAX_CHANNUM']"
		[global::Android.Runtime.Register ("NET_MAX_CHANNUM")]
		public const int NetMaxChannum = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_MAX_COMBINE_NUM']"
		[global::Android.Runtime.Register ("NET_MAX_COMBINE_NUM")]
		public const int NetMaxCombineNum = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_MAX_DDNS_TYPE']"
		[global::Android.Runtime.Register ("NET_MAX_DDNS_TYPE")]
		public const int NetMaxDdnsType = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_MAX_GROUP_NUM']"
		[global::Android.Runtime.Register ("NET_MAX_GROUP_NUM")]
		public const int NetMaxGroupNum = (int) 50;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_MAX_MAC_LEN']"
		[global::Android.Runtime.Register ("NET_MAX_MAC_LEN")]
		public const int NetMaxMacLen = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_MAX_OSC_NUM']"
		[global::Android.Runtime.Register ("NET_MAX_OSC_NUM")]
		public const int NetMaxOscNum = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_MAX_PTZ_PROTOCOL_LENGTH']"
		[global::Android.Runtime.Register ("NET_MAX_PTZ_PROTOCOL_LENGTH")]
		public const int NetMaxPtzProtocolLength = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_MAX_RETURNED_LOGLIST']"
		[global::Android.Runtime.Register ("NET_MAX_RETURNED_LOGLIST")]
		public const int NetMaxReturnedLoglist = (int) 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_MAX_RIGTH_NUM']"
		[global::Android.Runtime.Register ("NET_MAX_RIGTH_NUM")]
		public const int NetMaxRigthNum = (int) 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_MAX_USER_LENGTH']"
		[global::Android.Runtime.Register ("NET_MAX_USER_LENGTH")]
		public const int NetMaxUserLength = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_MAX_USER_NUM']"
		[global::Android.Runtime.Register ("NET_MAX_USER_NUM")]
		public const int NetMaxUserNum = (int) 60;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_MD_REGION_ROW']"
		[global::Android.Runtime.Register ("NET_MD_REGION_ROW")]
		public const int NetMdRegionRow = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_NAME_BUF_SIZE']"
		[global::Android.Runtime.Register ("NET_NAME_BUF_SIZE")]
		public const int NetNameBufSize = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_NAME_PASSWORD_LEN']"
		[global::Android.Runtime.Register ("NET_NAME_PASSWORD_LEN")]
		public const int NetNamePasswordLen = (int) 64;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_N_TSECT']"
		[global::Android.Runtime.Register ("NET_N_TSECT")]
		public const int NetNTsect = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='NET_N_WEEKS']"
		[global::Android.Runtime.Register ("NET_N_WEEKS")]
		public const int NetNWeeks = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='RECORDS']"
		[global::Android.Runtime.Register ("RECORDS")]
		public const int Records = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='SDK_CAPTURE_SIZE_NR']"
		[global::Android.Runtime.Register ("SDK_CAPTURE_SIZE_NR")]
		public const int SdkCaptureSizeNr = (int) 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='SDK_CHL_FUNCTION_NUM']"
		[global::Android.Runtime.Register ("SDK_CHL_FUNCTION_NUM")]
		public const int SdkChlFunctionNum = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='SDK_MAX_BOUNDARY_POINT_NUM']"
		[global::Android.Runtime.Register ("SDK_MAX_BOUNDARY_POINT_NUM")]
		public const int SdkMaxBoundaryPointNum = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='SDK_MAX_DISK_PER_MACHINE']"
		[global::Android.Runtime.Register ("SDK_MAX_DISK_PER_MACHINE")]
		public const int SdkMaxDiskPerMachine = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='SDK_MAX_DRIVER_PER_DISK']"
		[global::Android.Runtime.Register ("SDK_MAX_DRIVER_PER_DISK")]
		public const int SdkMaxDriverPerDisk = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='SDK_MAX_VERSION_NUM']"
		[global::Android.Runtime.Register ("SDK_MAX_VERSION_NUM")]
		public const int SdkMaxVersionNum = (int) 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='SETTING']"
		[global::Android.Runtime.Register ("SETTING")]
		public const int Setting = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/field[@name='WNDS_MAX']"
		[global::Android.Runtime.Register ("WNDS_MAX")]
		public const int WndsMax = (int) 4;
		/// <summary>
		/// Holds the class reference filled in by class_ref, and is zero until the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the class reference in java_class_handle on first use and hands
				// back the cached value afterwards. The name uses JNI slash form.
				return JNIEnv.FindClass ("com/lib/SDKCONST", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the binding runtime tell calls on exactly this type
		/// apart from calls on a managed subclass. They must name this class, not a base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Must return this exact type. A subclass relies on the mismatch to take its own dispatch
		/// path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SDKCONST); }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a Java object. The transfer argument
		/// says whether this instance takes ownership of that reference.
		/// </summary>
		protected SDKCONST (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The cached ID of the no-argument constructor, zero until first resolved.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/constructor[@name='SDKCONST' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SDKCONST () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound, for example when the runtime
			// wraps an existing Java object. Returning here keeps a second Java object from being
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java type, so the instance is created from the
				// runtime type. Using id_ctor here would build a plain com.lib.SDKCONST and drop
				// the subclass's Java side.
				if (GetType () != typeof (SDKCONST)) {
					// TransferLocalRef hands the local reference from StartCreateInstance to this
					// object. Nothing else may release it.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The Java object is allocated and bound to this instance by SetHandle first,
					// and the Java constructor runs only afterwards here. Because of this order,
					// the managed peer is already registered before any Java constructor code
					// runs.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor's method ID is looked up once and cached. A zero value means it
				// has not been resolved yet.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// The following are fields from: Com.Lib.SDKCONST/AddUser

		/// <summary>Constants that represent members of the <c>com.lib.SDKCONST.AddUser</c> Java interface.</summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='AddUser']"
		[Register ("com/lib/SDKCONST$AddUser", DoNotGenerateAcw=true)]
		public abstract class AddUser : global::Java.Lang.Object {

			/// <summary>public static final int EMAIL_ERROR</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='AddUser']/field[@name='EMAIL_ERROR']"
			[Register ("EMAIL_ERROR")]
			public const int EmailError = (int) -101;

			/// <summary>public static final int SELECT_F</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='AddUser']/field[@name='SELECT_F']"
			[Register ("SELECT_F")]
			public const int SelectF = (int) -25;

			/// <summary>public static final int SUCCESS</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='AddUser']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public const int Success = (int) 1;

			/// <summary>public static final int USERNAME_ERROR</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='AddUser']/field[@name='USERNAME_ERROR']"
			[Register ("USERNAME_ERROR")]
			public const int UsernameError = (int) -100;

			/// <summary>public static final int USER_EXIST</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='AddUser']/field[@name='USER_EXIST']"
			[Register ("USER_EXIST")]
			public const int UserExist = (int) -21;

			/// <summary>
			/// These are C# const values, so the compiler copies them into every caller. If the
			/// Java value changes, both this binding and any assembly using it must be rebuilt. The
			/// internal constructor limits derivation to this assembly.
			/// </summary>
			internal AddUser ()
			{
			}
		}

		/// <summary>
		/// Holds the same constants through inheritance and is registered to the same Java name.
		/// The private constructor means it can never be instantiated, and the Obsolete attribute
		/// points callers to AddUser.
		/// </summary>
		[global::System.Obsolete ("Use the 'AddUser' type. This type will be removed in a future release.")]
		[global::Android.Runtime.Register ("com/lib/SDKCONST$AddUser", DoNotGenerateAcw=true)]
		public abstract class AddUserConsts : AddUser
		{
			/// <summary>
			/// Private, so the alias can never be instantiated and only gives access to the
			/// inherited constants.
			/// </summary>
			AddUserConsts () {}
		}

		// The following are fields from: Com.Lib.SDKCONST/AddUserDevice

		/// <summary>Constants that represent members of the <c>com.lib.SDKCONST.AddUserDevice</c> Java interface.</summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='AddUserDevice']"
		[Register ("com/lib/SDKCONST$AddUserDevice", DoNotGenerateAcw=true)]
		public abstract class AddUserDevice : global::Java.Lang.Object {

			/// <summary>public static final int PASSWORD_ERROR</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='AddUserDevice']/field[@name='PASSWORD_ERROR']"
			[Register ("PASSWORD_ERROR")]
			public const int PasswordError = (int) -22;

			/// <summary>public static final int SELECT_F</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='AddUserDevice']/field[@name='SELECT_F']"
			[Register ("SELECT_F")]
			public const int SelectF = (int) -25;

			/// <summary>public static final int USER_NOT_EXIST</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='AddUserDevice']/field[@name='USER_NOT_EXIST']"
			[Register ("USER_NOT_EXIST")]
			public const int UserNotExist = (int) -21;

			/// <summary>
			/// The same number means different things in different groups: -21 is UserNotExist here
			/// but UserExist in AddUser. A result code must be read against the group of the call
			/// that returned it.
			/// </summary>
			internal AddUserDevice ()
			{
			}
		}

		/// <summary>
		/// An alias of AddUserDevice with the same Java registration. The Obsolete attribute points
		/// callers to AddUserDevice.
		/// </summary>
		[global::Android.Runtime.Register ("com/lib/SDKCONST$AddUserDevice", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'AddUserDevice' type. This type will be removed in a future release.")]
		public abstract class AddUserDeviceConsts : AddUserDevice
		{
			AddUserDeviceConsts () {}
		}

		// The following are fields from: Com.Lib.SDKCONST/AudioState

		/// <summary>Constants that represent members of the <c>com.lib.SDKCONST.AudioState</c> Java interface.</summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='AudioState']"
		[Register ("com/lib/SDKCONST$AudioState", DoNotGenerateAcw=true)]
		public abstract class AudioState : global::Java.Lang.Object {

			/// <summary>public static final int CLOSED</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='AudioState']/field[@name='CLOSED']"
			[Register ("CLOSED")]
			public const int Closed = (int) 0;

			/// <summary>public static final int OPENED</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='AudioState']/field[@name='OPENED']"
			[Register ("OPENED")]
			public const int Opened = (int) 1;

			/// <summary>public static final int PAUSE</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='AudioState']/field[@name='PAUSE']"
			[Register ("PAUSE")]
			public const int Pause = (int) 2;

			/// <summary>
			/// The states run 0 through 2. Code that switches on them gets no other value from this
			/// group.
			/// </summary>
			internal AudioState ()
			{
			}
		}

		/// <summary>
		/// An alias of AudioState with the same Java registration. The Obsolete attribute points
		/// callers to AudioState.
		/// </summary>
		[global::Android.Runtime.Register ("com/lib/SDKCONST$AudioState", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'AudioState' type. This type will be removed in a future release.")]
		public abstract class AudioStateConsts : AudioState
		{
			AudioStateConsts () {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.CallMode']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$CallMode", DoNotGenerateAcw=true)]
		public class CallMode : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.CallMode']/field[@name='Answering']"
			[Register ("Answering")]
			public const int Answering = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.CallMode']/field[@name='call']"
			[Register ("call")]
			public const int Call = (int) 0;
			/// <summary>
			/// Each nested class keeps its own class-reference cache, separate from SDKCONST's.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The $ separates a nested Java class from its outer class in the JNI name. A
					// dot here would not find the class.
					return JNIEnv.FindClass ("com/lib/SDKCONST$CallMode", ref java_class_handle);
				}
			}

			/// <summary>
			/// Must return this nested class's own reference, not SDKCONST's.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Returns CallMode itself so that a subclass can be told apart from it.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CallMode); }
			}

			/// <summary>
			/// Wraps an existing Java CallMode reference, and transfer decides who releases it.
			/// </summary>
			protected CallMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The signature (Lcom/lib/SDKCONST;)V shows this Java class is non-static and inner,
			/// so its only constructor takes the enclosing SDKCONST instance. A CallMode cannot be
			/// built without an SDKCONST.
			/// </summary>
			static IntPtr id_ctor_Lcom_lib_SDKCONST_;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.CallMode']/constructor[@name='SDKCONST.CallMode' and count(parameter)=1 and parameter[1][@type='com.lib.SDKCONST']]"
			[Register (".ctor", "(Lcom/lib/SDKCONST;)V", "")]
			public unsafe CallMode (global::Com.Lib.SDKCONST __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same rule as the outer constructor: an already-bound Handle skips creation, so
				// only one Java peer exists per instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One JValue slot holds the single constructor argument, the enclosing
					// instance. The buffer lives on the stack for this constructor call only, and
					// the JNI calls below use it only within that call.
					JValue* __args = stackalloc JValue [1];
					// The enclosing SDKCONST goes in as the first and only argument, matching the
					// (Lcom/lib/SDKCONST;)V signature.
					__args [0] = new JValue (__self);
					if (GetType () != typeof (CallMode)) {
						// Subclass path: allocation goes through the runtime type, with a
						// signature string built at call time rather than the cached ID.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType ) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType ) + ";)V", __args);
						return;
					}

					// The cached ID is valid only for com/lib/SDKCONST$CallMode. It is used only
					// when the exact type is CallMode.
					if (id_ctor_Lcom_lib_SDKCONST_ == IntPtr.Zero)
						id_ctor_Lcom_lib_SDKCONST_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/lib/SDKCONST;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_lib_SDKCONST_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor after SetHandle, in the same order as the outer
					// SDKCONST constructor.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_lib_SDKCONST_, __args);
				} finally {
				}
			}

		}

		// The following are fields from: Com.Lib.SDKCONST/CaptureFramerate

		/// <summary>Constants that represent members of the <c>com.lib.SDKCONST.CaptureFramerate</c> Java interface.</summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='CaptureFramerate']"
		[Register ("com/lib/SDKCONST$CaptureFramerate", DoNotGenerateAcw=true)]
		public abstract class CaptureFramerate : global::Java.Lang.Object {

			/// <summary>public static final int CAPTURE_FRAMERATE_120</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='CaptureFramerate']/field[@name='CAPTURE_FRAMERATE_120']"
			[Register ("CAPTURE_FRAMERATE_120")]
			public const int CaptureFramerate120 = (int) 4;

			/// <summary>public static final int CAPTURE_FRAMERATE_240</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='CaptureFramerate']/field[@name='CAPTURE_FRAMERATE_240']"
			[Register ("CAPTURE_FRAMERATE_240")]
			public const int CaptureFramerate240 = (int) 5;

			/// <summary>public static final int CAPTURE_FRAMERATE_25</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='CaptureFramerate']/field[@name='CAPTURE_FRAMERATE_25']"
			[Register ("CAPTURE_FRAMERATE_25")]
			public const int CaptureFramerate25 = (int) 0;

			/// <summary>public static final int CAPTURE_FRAMERATE_30</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='CaptureFramerate']/field[@name='CAPTURE_FRAMERATE_30']"
			[Register ("CAPTURE_FRAMERATE_30")]
			public const int CaptureFramerate30 = (int) 1;

			/// <summary>public static final int CAPTURE_FRAMERATE_330</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='CaptureFramerate']/field[@name='CAPTURE_FRAMERATE_330']"
			[Register ("CAPTURE_FRAMERATE_330")]
			public const int CaptureFramerate330 = (int) 6;

			/// <summary>public static final int CAPTURE_FRAMERATE_60</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='CaptureFramerate']/field[@name='CAPTURE_FRAMERATE_60']"
			[Register ("CAPTURE_FRAMERATE_60")]
			public const int CaptureFramerate60 = (int) 2;

			/// <summary>public static final int CAPTURE_FRAMERATE_90</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='CaptureFramerate']/field[@name='CAPTURE_FRAMERATE_90']"
			[Register ("CAPTURE_FRAMERATE_90")]
			public const int CaptureFramerate90 = (int) 3;

			/// <summary>public static final int CAPTURE_FRAMERATE_NR</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='CaptureFramerate']/field[@name='CAPTURE_FRAMERATE_NR']"
			[Register ("CAPTURE_FRAMERATE_NR")]
			public const int CaptureFramerateNr = (int) 7;

			/// <summary>
			/// The seven rates use 0 through 6. CaptureFramerateNr is 7, one past the last rate,
			/// which makes it usable as a count but not as a rate.
			/// </summary>
			internal CaptureFramerate ()
			{
			}
		}

		/// <summary>
		/// An alias of CaptureFramerate. Its constants are the same values reached through the base
		/// class.
		/// </summary>
		[global::Android.Runtime.Register ("com/lib/SDKCONST$CaptureFramerate", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'CaptureFramerate' type. This type will be removed in a future release.")]
		public abstract class CaptureFramerateConsts : CaptureFramerate
		{
			CaptureFramerateConsts () {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.ConnectMode']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$ConnectMode", DoNotGenerateAcw=true)]
		public class ConnectMode : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.ConnectMode']/field[@name='monitorconn']"
			[Register ("monitorconn")]
			public const int Monitorconn = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.ConnectMode']/field[@name='talkbackconn']"
			[Register ("talkbackconn")]
			public const int Talkbackconn = (int) 1;
			/// <summary>
			/// ConnectMode's own class-reference cache, filled on first use.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// A JNI nested-class name, with $ between outer and inner class.
					return JNIEnv.FindClass ("com/lib/SDKCONST$ConnectMode", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns ConnectMode's own class reference.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Returns ConnectMode itself so that a subclass can be told apart from it.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectMode); }
			}

			/// <summary>
			/// Wraps an existing Java ConnectMode reference, and transfer decides who releases it.
			/// </summary>
			protected ConnectMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ConnectMode is also a non-static inner Java class, so its constructor takes the
			/// enclosing SDKCONST as its only argument.
			/// </summary>
			static IntPtr id_ctor_Lcom_lib_SDKCONST_;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.ConnectMode']/constructor[@name='SDKCONST.ConnectMode' and count(parameter)=1 and parameter[1][@type='com.lib.SDKCONST']]"
			[Register (".ctor", "(Lcom/lib/SDKCONST;)V", "")]
			public unsafe ConnectMode (global::Com.Lib.SDKCONST __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already-bound Handle skips creation, so only one Java peer exists per
				// instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A stack slot for the single enclosing-instance argument, used only during
					// this constructor call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (__self);
					// A managed subclass is created from its runtime type so that its own Java
					// type is instantiated.
					if (GetType () != typeof (ConnectMode)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType ) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType ) + ";)V", __args);
						return;
					}

					if (id_ctor_Lcom_lib_SDKCONST_ == IntPtr.Zero)
						id_ctor_Lcom_lib_SDKCONST_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/lib/SDKCONST;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_lib_SDKCONST_, __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after the handle is bound.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_lib_SDKCONST_, __args);
				} finally {
				}
			}

		}

		// The following are fields from: Com.Lib.SDKCONST/DeleteDevice

		/// <summary>Constants that represent members of the <c>com.lib.SDKCONST.DeleteDevice</c> Java interface.</summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DeleteDevice']"
		[Register ("com/lib/SDKCONST$DeleteDevice", DoNotGenerateAcw=true)]
		public abstract class DeleteDevice : global::Java.Lang.Object {

			/// <summary>public static final int NO_DEVICE</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DeleteDevice']/field[@name='NO_DEVICE']"
			[Register ("NO_DEVICE")]
			public const int NoDevice = (int) -23;

			/// <summary>public static final int PASSWORD_ERROR</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DeleteDevice']/field[@name='PASSWORD_ERROR']"
			[Register ("PASSWORD_ERROR")]
			public const int PasswordError = (int) -22;

			/// <summary>public static final int SUCCESS</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DeleteDevice']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public const int Success = (int) 1;

			/// <summary>public static final int USER_NOT_EXIST</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DeleteDevice']/field[@name='USER_NOT_EXIST']"
			[Register ("USER_NOT_EXIST")]
			public const int UserNotExist = (int) -21;

			/// <summary>
			/// Success is 1 and every failure here is negative. -21 and -22 also appear in
			/// AddUserDevice with the same names.
			/// </summary>
			internal DeleteDevice ()
			{
			}
		}

		/// <summary>
		/// An alias of DeleteDevice with the same Java registration.
		/// </summary>
		[global::Android.Runtime.Register ("com/lib/SDKCONST$DeleteDevice", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'DeleteDevice' type. This type will be removed in a future release.")]
		public abstract class DeleteDeviceConsts : DeleteDevice
		{
			DeleteDeviceConsts () {}
		}

		// The following are fields from: Com.Lib.SDKCONST/DEVICE_TYPE

		/// <summary>Constants that represent members of the <c>com.lib.SDKCONST.DEVICE_TYPE</c> Java interface.</summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']"
		[Register ("com/lib/SDKCONST$DEVICE_TYPE", DoNotGenerateAcw=true)]
		public abstract class DEVICE_TYPE : global::Java.Lang.Object {

			/// <summary>public static final int BEYE</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='BEYE']"
			[Register ("BEYE")]
			public const int Beye = (int) 5;

			/// <summary>public static final int BOB</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='BOB']"
			[Register ("BOB")]
			public const int Bob = (int) 11;

			/// <summary>public static final int BULB</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='BULB']"
			[Register ("BULB")]
			public const int Bulb = (int) 2;

			/// <summary>public static final int BULB_SOCKET</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='BULB_SOCKET']"
			[Register ("BULB_SOCKET")]
			public const int BulbSocket = (int) 3;

			/// <summary>public static final int CAR</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='CAR']"
			[Register ("CAR")]
			public const int Car = (int) 4;

			/// <summary>public static final int DASH_CAMERA</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='DASH_CAMERA']"
			[Register ("DASH_CAMERA")]
			public const int DashCamera = (int) 15;

			/// <summary>public static final int FBULB</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='FBULB']"
			[Register ("FBULB")]
			public const int Fbulb = (int) 10;

			/// <summary>public static final int FEYE</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='FEYE']"
			[Register ("FEYE")]
			public const int Feye = (int) 9;

			/// <summary>public static final int FISH_FUN</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='FISH_FUN']"
			[Register ("FISH_FUN")]
			public const int FishFun = (int) 17;

			/// <summary>public static final int LINKCENTERT</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='LINKCENTERT']"
			[Register ("LINKCENTERT")]
			public const int Linkcentert = (int) 14;

			/// <summary>public static final int MONITOR</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='MONITOR']"
			[Register ("MONITOR")]
			public const int Monitor = (int) 0;

			/// <summary>public static final int MOV</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='MOV']"
			[Register ("MOV")]
			public const int Mov = (int) 8;

			/// <summary>public static final int MUSIC_BOX</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='MUSIC_BOX']"
			[Register ("MUSIC_BOX")]
			public const int MusicBox = (int) 12;

			/// <summary>public static final int NSEYE</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='NSEYE']"
			[Register ("NSEYE")]
			public const int Nseye = (int) 601;

			/// <summary>public static final int POWERSTRIP</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='POWERSTRIP']"
			[Register ("POWERSTRIP")]
			public const int Powerstrip = (int) 16;

			/// <summary>public static final int ROBOT</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='ROBOT']"
			[Register ("ROBOT")]
			public const int Robot = (int) 7;

			/// <summary>public static final int SEYE</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='SEYE']"
			[Register ("SEYE")]
			public const int Seye = (int) 6;

			/// <summary>public static final int SOCKET</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='SOCKET']"
			[Register ("SOCKET")]
			public const int Socket = (int) 1;

			/// <summary>public static final int SPEAKER</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='DEVICE_TYPE']/field[@name='SPEAKER']"
			[Register ("SPEAKER")]
			public const int Speaker = (int) 13;

			/// <summary>
			/// The values are not a dense range. They run 0 through 17 and then jump to 601 for
			/// Nseye, so they must not index a fixed array of 18 slots.
			/// </summary>
			internal DEVICE_TYPE ()
			{
			}
		}

		/// <summary>
		/// An alias of DEVICE_TYPE with the same Java registration. Nseye is 601 here too.
		/// </summary>
		[global::Android.Runtime.Register ("com/lib/SDKCONST$DEVICE_TYPE", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'DEVICE_TYPE' type. This type will be removed in a future release.")]
		public abstract class DEVICE_TYPEConsts : DEVICE_TYPE
		{
			DEVICE_TYPEConsts () {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.DevStatus']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$DevStatus", DoNotGenerateAcw=true)]
		public class DevStatus : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.DevStatus']/field[@name='ChnNotOpen']"
			[Register ("ChnNotOpen")]
			public const int ChnNotOpen = (int) 10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.DevStatus']/field[@name='ChnOpenFai']"
			[Register ("ChnOpenFai")]
			public const int ChnOpenFai = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.DevStatus']/field[@name='ChnOpenSuc']"
			[Register ("ChnOpenSuc")]
			public const int ChnOpenSuc = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.DevStatus']/field[@name='ChnOpened']"
			[Register ("ChnOpened")]
			public const int ChnOpened = (int) 9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.DevStatus']/field[@name='ChnOpening']"
			[Register ("ChnOpening")]
			public const int ChnOpening = (int) 8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.DevStatus']/field[@name='DevLoginFai']"
			[Register ("DevLoginFai")]
			public const int DevLoginFai = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.DevStatus']/field[@name='DevLoginSuc']"
			[Register ("DevLoginSuc")]
			public const int DevLoginSuc = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.DevStatus']/field[@name='DevLogined']"
			[Register ("DevLogined")]
			public const int DevLogined = (int) 6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.DevStatus']/field[@name='DevLogining']"
			[Register ("DevLogining")]
			public const int DevLogining = (int) 5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.DevStatus']/field[@name='DevNotLogin']"
			[Register ("DevNotLogin")]
			public const int DevNotLogin = (int) 7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.DevStatus']/field[@name='RECONNECTION']"
			[Register ("RECONNECTION")]
			public const int Reconnection = (int) 4;
			/// <summary>
			/// DevStatus values run 0 through 10 with no gaps, so eleven slots cover them all.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// A JNI nested-class name, with $ between outer and inner class.
					return JNIEnv.FindClass ("com/lib/SDKCONST$DevStatus", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns DevStatus's own class reference.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Returns DevStatus itself so that a subclass can be told apart from it.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (DevStatus); }
			}

			/// <summary>
			/// Wraps an existing Java DevStatus reference, and transfer decides who releases it.
			/// </summary>
			protected DevStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// DevStatus is a non-static inner Java class as well. Creating one needs an SDKCONST
			/// instance, passed as the only argument.
			/// </summary>
			static IntPtr id_ctor_Lcom_lib_SDKCONST_;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.DevStatus']/constructor[@name='SDKCONST.DevStatus' and count(parameter)=1 and parameter[1][@type='com.lib.SDKCONST']]"
			[Register (".ctor", "(Lcom/lib/SDKCONST;)V", "")]
			public unsafe DevStatus (global::Com.Lib.SDKCONST __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already-bound Handle skips creation, so only one Java peer exists per
				// instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A stack slot for the single enclosing-instance argument, used only during
					// this constructor call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (__self);
					// A managed subclass is created from its runtime type so that its own Java
					// type is instantiated.
					if (GetType () != typeof (DevStatus)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType ) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType ) + ";)V", __args);
						return;
					}

					if (id_ctor_Lcom_lib_SDKCONST_ == IntPtr.Zero)
						id_ctor_Lcom_lib_SDKCONST_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/lib/SDKCONST;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_lib_SDKCONST_, __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after the handle is bound.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_lib_SDKCONST_, __args);
				} finally {
				}
			}

		}

		// The following are fields from: Com.Lib.SDKCONST/EDECODE_TYPE

		/// <summary>Constants that represent members of the <c>com.lib.SDKCONST.EDECODE_TYPE</c> Java interface.</summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDECODE_TYPE']"
		[Register ("com/lib/SDKCONST$EDECODE_TYPE", DoNotGenerateAcw=true)]
		public abstract class EDECODE_TYPE : global::Java.Lang.Object {

			/// <summary>public static final int EDECODE_FILE_STREAM</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDECODE_TYPE']/field[@name='EDECODE_FILE_STREAM']"
			[Register ("EDECODE_FILE_STREAM")]
			public const int EdecodeFileStream = (int) 100;

			/// <summary>public static final int EDECODE_REAL_TIME_STREAM0</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDECODE_TYPE']/field[@name='EDECODE_REAL_TIME_STREAM0']"
			[Register ("EDECODE_REAL_TIME_STREAM0")]
			public const int EdecodeRealTimeStream0 = (int) 0;

			/// <summary>public static final int EDECODE_REAL_TIME_STREAM1</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDECODE_TYPE']/field[@name='EDECODE_REAL_TIME_STREAM1']"
			[Register ("EDECODE_REAL_TIME_STREAM1")]
			public const int EdecodeRealTimeStream1 = (int) 1;

			/// <summary>public static final int EDECODE_REAL_TIME_STREAM2</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDECODE_TYPE']/field[@name='EDECODE_REAL_TIME_STREAM2']"
			[Register ("EDECODE_REAL_TIME_STREAM2")]
			public const int EdecodeRealTimeStream2 = (int) 2;

			/// <summary>public static final int EDECODE_REAL_TIME_STREAM3</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDECODE_TYPE']/field[@name='EDECODE_REAL_TIME_STREAM3']"
			[Register ("EDECODE_REAL_TIME_STREAM3")]
			public const int EdecodeRealTimeStream3 = (int) 3;

			/// <summary>public static final int EDECODE_REAL_TIME_STREAM4</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDECODE_TYPE']/field[@name='EDECODE_REAL_TIME_STREAM4']"
			[Register ("EDECODE_REAL_TIME_STREAM4")]
			public const int EdecodeRealTimeStream4 = (int) 4;

			/// <summary>public static final int EDECODE_REAL_TIME_STREAM5</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDECODE_TYPE']/field[@name='EDECODE_REAL_TIME_STREAM5']"
			[Register ("EDECODE_REAL_TIME_STREAM5")]
			public const int EdecodeRealTimeStream5 = (int) 5;

			/// <summary>public static final int EDECODE_REAL_TIME_STREAM6</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDECODE_TYPE']/field[@name='EDECODE_REAL_TIME_STREAM6']"
			[Register ("EDECODE_REAL_TIME_STREAM6")]
			public const int EdecodeRealTimeStream6 = (int) 6;

			/// <summary>
			/// The real-time streams use 0 through 6, and the file stream jumps to 100. A test like
			/// "value &lt; 7" separates the real-time streams from the file stream only while no
			/// other values are added.
			/// </summary>
			internal EDECODE_TYPE ()
			{
			}
		}

		/// <summary>
		/// An alias of EDECODE_TYPE with the same Java registration.
		/// </summary>
		[global::Android.Runtime.Register ("com/lib/SDKCONST$EDECODE_TYPE", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'EDECODE_TYPE' type. This type will be removed in a future release.")]
		public abstract class EDECODE_TYPEConsts : EDECODE_TYPE
		{
			EDECODE_TYPEConsts () {}
		}

		// The following are fields from: Com.Lib.SDKCONST/EDevStatusType

		/// <summary>Constants that represent members of the <c>com.lib.SDKCONST.EDevStatusType</c> Java interface.</summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDevStatusType']"
		[Register ("com/lib/SDKCONST$EDevStatusType", DoNotGenerateAcw=true)]
		public abstract class EDevStatusType : global::Java.Lang.Object {

			/// <summary>public static final int EDevStatusType_SIZE</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDevStatusType']/field[@name='EDevStatusType_SIZE']"
			[Register ("EDevStatusType_SIZE")]
			public const int EDevStatusTypeSIZE = (int) 8;

			/// <summary>public static final int E_DevStatus_CSS</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDevStatusType']/field[@name='E_DevStatus_CSS']"
			[Register ("E_DevStatus_CSS")]
			public const int EDevStatusCSS = (int) 4;

			/// <summary>public static final int E_DevStatus_DSS</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDevStatusType']/field[@name='E_DevStatus_DSS']"
			[Register ("E_DevStatus_DSS")]
			public const int EDevStatusDSS = (int) 3;

			/// <summary>public static final int E_DevStatus_IP</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDevStatusType']/field[@name='E_DevStatus_IP']"
			[Register ("E_DevStatus_IP")]
			public const int EDevStatusIP = (int) 6;

			/// <summary>public static final int E_DevStatus_P2P</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDevStatusType']/field[@name='E_DevStatus_P2P']"
			[Register ("E_DevStatus_P2P")]
			public const int EDevStatusP2P = (int) 0;

			/// <summary>public static final int E_DevStatus_P2P_V0</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDevStatusType']/field[@name='E_DevStatus_P2P_V0']"
			[Register ("E_DevStatus_P2P_V0")]
			public const int EDevStatusP2PV0 = (int) 5;

			/// <summary>public static final int E_DevStatus_RPS</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDevStatusType']/field[@name='E_DevStatus_RPS']"
			[Register ("E_DevStatus_RPS")]
			public const int EDevStatusRPS = (int) 7;

			/// <summary>public static final int E_DevStatus_TPS</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDevStatusType']/field[@name='E_DevStatus_TPS']"
			[Register ("E_DevStatus_TPS")]
			public const int EDevStatusTPS = (int) 2;

			/// <summary>public static final int E_DevStatus_TPS_V0</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EDevStatusType']/field[@name='E_DevStatus_TPS_V0']"
			[Register ("E_DevStatus_TPS_V0")]
			public const int EDevStatusTPSV0 = (int) 1;

			/// <summary>
			/// The eight types use 0 through 7. EDevStatusTypeSIZE is 8, a count rather than a
			/// type, and it sits one past E_DevStatus_RPS at 7.
			/// </summary>
			internal EDevStatusType ()
			{
			}
		}

		/// <summary>
		/// An alias of EDevStatusType. EDevStatusTypeSIZE stays 8 through this type as well.
		/// </summary>
		[global::Android.Runtime.Register ("com/lib/SDKCONST$EDevStatusType", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'EDevStatusType' type. This type will be removed in a future release.")]
		public abstract class EDevStatusTypeConsts : EDevStatusType
		{
			EDevStatusTypeConsts () {}
		}

		// The following are fields from: Com.Lib.SDKCONST/EFunDevState

		/// <summary>Constants that represent members of the <c>com.lib.SDKCONST.EFunDevState</c> Java interface.</summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EFunDevState']"
		[Register ("com/lib/SDKCONST$EFunDevState", DoNotGenerateAcw=true)]
		public abstract class EFunDevState : global::Java.Lang.Object {

			/// <summary>public static final int LINE</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EFunDevState']/field[@name='LINE']"
			[Register ("LINE")]
			public const int Line = (int) 1;

			/// <summary>public static final int NO_SUPPORT</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EFunDevState']/field[@name='NO_SUPPORT']"
			[Register ("NO_SUPPORT")]
			public const int NoSupport = (int) -2;

			/// <summary>public static final int NotAllowed</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EFunDevState']/field[@name='NotAllowed']"
			[Register ("NotAllowed")]
			public const int NotAllowed = (int) -3;

			/// <summary>public static final int OFF_LINE</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EFunDevState']/field[@name='OFF_LINE']"
			[Register ("OFF_LINE")]
			public const int OffLine = (int) -1;

			/// <summary>public static final int SLEEP</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EFunDevState']/field[@name='SLEEP']"
			[Register ("SLEEP")]
			public const int Sleep = (int) 2;

			/// <summary>public static final int UNKOWN</summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']/interface[@name='EFunDevState']/field[@name='UNKOWN']"
			[Register ("UNKOWN")]
			public const int Unkown = (int) 0;

			/// <summary>
			/// Negative values, -1 through -3, are the states other than Unkown, Line and Sleep.
			/// Zero is Unkown, so an uninitialised int reads as Unkown rather than offline.
			/// </summary>
			internal EFunDevState ()
			{
			}
		}
	}
}
#pragma warning restore 1591
