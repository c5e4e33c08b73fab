/*
 * Exposes the integer option values and result codes of the Java class com.lib.SDKCONST to C#, as
 * int constants grouped in nested types that mirror its nested Java classes. Most groups are C#
 * compile-time constants, so their values are copied into calling code when it is built.
 * SDK_OtherFunction is different: each of its properties reads a Java static int field through JNI
 * every time it is accessed, after looking the class and field up once. SocketStyle and UserType
 * are concrete wrappers with a lazily resolved JNI class handle, and SocketStyle can also create a
 * Java instance, which needs an existing SDKCONST object. Every abstract group has a matching
 * ...Consts subclass marked Obsolete that carries the same Java name and reaches the same
 * constants through inheritance.
 */
using System;
using Android.Runtime;

namespace Com.Lib {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST']"
	public partial class SDKCONST : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SocketStyle']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$SocketStyle", DoNotGenerateAcw=true)]
		public class SocketStyle : global::Java.Lang.Object {

			/// <summary>
			/// Holds the JNI class reference once FindClass has resolved it. While it is
			/// IntPtr.Zero, the class has not been looked up yet.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Every JNI call in SocketStyle goes through this property, so the class lookup
			/// happens on first use rather than when the type loads.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// The ref overload of FindClass stores the result in java_class_handle and
					// returns the stored handle on later calls, so the JNI lookup by name is done
					// only once.
					return JNIEnv.FindClass ("com/lib/SDKCONST$SocketStyle", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java.Lang.Object base compares this class with the Java class of the wrapped
			/// instance to tell an exact SocketStyle from a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed counterpart of ThresholdClass. The constructor below uses the same
			/// typeof(SocketStyle) test to pick its creation path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SocketStyle); }
			}

			/// <summary>
			/// The runtime calls this constructor to wrap a Java object that already exists. The
			/// transfer argument decides whether the wrapper takes over the given reference or
			/// leaves it with the caller.
			/// </summary>
			protected SocketStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Caches the JNI method ID of the Java constructor that takes one SDKCONST. Zero means
			/// it has not been looked up yet.
			/// </summary>
			static IntPtr id_ctor_Lcom_lib_SDKCONST_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SocketStyle']/constructor[@name='SDKCONST.SocketStyle' and count(parameter)=1 and parameter[1][@type='com.lib.SDKCONST']]"
			[Register (".ctor", "(Lcom/lib/SDKCONST;)V", "")]
			public unsafe SocketStyle (global::Com.Lib.SDKCONST __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle can already be set when the base constructor has bound this wrapper to
				// an existing Java object. Returning here stops a second Java object from being
				// created for the same managed instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One JValue slot, on the stack, holds the single constructor argument. The
					// JNI signature "(Lcom/lib/SDKCONST;)V" shows that the Java constructor needs
					// an SDKCONST object, so a SocketStyle cannot be created without one.
					JValue* __args = stackalloc JValue [1];
					// The __self wrapper is turned into a JNI argument here. The Java constructor
					// receives whatever object that wrapper refers to.
					__args [0] = new JValue (__self);
					// A managed subclass has its own Java class, so the fixed class_ref and cached
					// method ID cannot be used for it. Instead the constructor is found by the
					// subclass's type and a signature built at run time.
					if (GetType () != typeof (SocketStyle)) {
						// The signature is built from the JNI name of the runtime type's declaring
						// type. For example, if that name is "com/lib/SDKCONST", the string
						// becomes "(Lcom/lib/SDKCONST;)V", the same signature the exact-type path
						// uses. TransferLocalRef hands the new local reference to the wrapper,
						// which then owns it.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Creation happens in two steps: StartCreateInstance allocates the Java
						// object and FinishCreateInstance runs its constructor. Because of this
						// split, the handle is already attached to this wrapper before any Java
						// constructor code runs.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						// Returning here keeps the exact-type path below from creating a second
						// object.
						return;
					}

					// The method ID is looked up only on the first construction of an exact
					// SocketStyle and reused after that.
					if (id_ctor_Lcom_lib_SDKCONST_ == IntPtr.Zero)
						id_ctor_Lcom_lib_SDKCONST_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/lib/SDKCONST;)V");
					// Same two-step creation as the subclass path, but using the cached class
					// reference and method ID instead of building a signature string.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_lib_SDKCONST_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor "(Lcom/lib/SDKCONST;)V" on the object whose handle
					// was just set, passing the SDKCONST argument from __args.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_lib_SDKCONST_, __args);
				} finally {
				}
			}
			// The following are fields from: com.lib.SDKCONST.SocketStyle

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SocketStyle']/field[@name='ACTIVESOCKET']"
			[Register ("ACTIVESOCKET")]
			public const int Activesocket = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SocketStyle']/field[@name='NATSOCKET']"
			[Register ("NATSOCKET")]
			public const int Natsocket = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SocketStyle']/field[@name='PLUGLANSOCKET']"
			[Register ("PLUGLANSOCKET")]
			public const int Pluglansocket = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SocketStyle']/field[@name='PLUGOUTERSOCKET']"
			[Register ("PLUGOUTERSOCKET")]
			public const int Plugoutersocket = (int) 5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SocketStyle']/field[@name='SOCKET_NR']"
			[Register ("SOCKET_NR")]
			public const int SocketNr = (int) 6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SocketStyle']/field[@name='TCPSOCKET']"
			[Register ("TCPSOCKET")]
			public const int Tcpsocket = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SocketStyle']/field[@name='UDPSOCKET']"
			[Register ("UDPSOCKET")]
			public const int Udpsocket = (int) 1;
		}

		public abstract partial class SDK_OtherFunction : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_OtherFunction']/field[@name='SDK_OTHER_SUPPORT_TEXT_PASSWORD']"
			[Register ("SDK_OTHER_SUPPORT_TEXT_PASSWORD")]
			public static int SdkOtherSupportTextPassword {
				// Unlike the const groups, this value comes from the loaded Java class at run
				// time. If the Java field changes, callers see the new value without being
				// rebuilt, but each read costs a JNI call.
				get {
					// The field ID is looked up by name and the type code "I", meaning a Java int,
					// only while the cached ID is still zero. Later reads reuse it.
					if (SDK_OTHER_SUPPORT_TEXT_PASSWORD_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_TEXT_PASSWORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_TEXT_PASSWORD", "I");
					// Reads the static int through class_ref, which the static initializer of this
					// type has already set before any property can run.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_TEXT_PASSWORD_jfieldId);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_OtherFunction']/field[@name='SDK_OTHER_SUPPORT_TIME_ZONE']"
			[Register ("SDK_OTHER_SUPPORT_TIME_ZONE")]
			public static int SdkOtherSupportTimeZone {
				// Reads its value with the same lazy field-ID lookup and JNI static-int read as
				// SdkOtherSupportTextPassword.
				get {
					// The name passed to GetStaticFieldID must match the Java field exactly,
					// including case. A misspelled name makes the lookup fail at run time, not
					// when the code is built.
					if (SDK_OTHER_SUPPORT_TIME_ZONE_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_TIME_ZONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_TIME_ZONE", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_TIME_ZONE_jfieldId);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_OtherFunction']/field[@name='SDK_OTHER_SUPPORT_TITLE_ABILITY']"
			[Register ("SDK_OTHER_SUPPORT_TITLE_ABILITY")]
			public static int SdkOtherSupportTitleAbility {
				// Another run-time read of a Java static int, with its own cached field ID.
				get {
					if (SDK_OTHER_SUPPORT_TITLE_ABILITY_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_TITLE_ABILITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_TITLE_ABILITY", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_TITLE_ABILITY_jfieldId);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_OtherFunction']/field[@name='SDK_OTHER_SUPPORT_USE_PROGRAM']"
			[Register ("SDK_OTHER_SUPPORT_USE_PROGRAM")]
			public static int SdkOtherSupportUseProgram {
				// Same lookup-then-read pattern. Only the Java field name and the cache variable
				// differ from the getters above.
				get {
					if (SDK_OTHER_SUPPORT_USE_PROGRAM_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_USE_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_USE_PROGRAM", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_USE_PROGRAM_jfieldId);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_OtherFunction']/field[@name='SDK_OTHER_SUPPORT_WRITE_LOG']"
			[Register ("SDK_OTHER_SUPPORT_WRITE_LOG")]
			public static int SdkOtherSupportWriteLog {
				// Reads its value from the Java class each time the property is accessed. Only the
				// field ID is cached, never the value.
				get {
					if (SDK_OTHER_SUPPORT_WRITE_LOG_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_WRITE_LOG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_WRITE_LOG", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_WRITE_LOG_jfieldId);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_OtherFunction']/field[@name='SDK_OTHER_UPLOAD_TITLEANDSTATE']"
			[Register ("SDK_OTHER_UPLOAD_TITLEANDSTATE")]
			public static int SdkOtherUploadTitleandstate {
				// Same pattern again. The Java field name keeps its underscores, while the C#
				// property name is written in Pascal case.
				get {
					if (SDK_OTHER_UPLOAD_TITLEANDSTATE_jfieldId == IntPtr.Zero)
						SDK_OTHER_UPLOAD_TITLEANDSTATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_UPLOAD_TITLEANDSTATE", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_UPLOAD_TITLEANDSTATE_jfieldId);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_OtherFunction']/field[@name='SDK_OTHER_USB_SUPPORT_RECORD']"
			[Register ("SDK_OTHER_USB_SUPPORT_RECORD")]
			public static int SdkOtherUsbSupportRecord {
				// Same lazy field-ID lookup followed by a JNI read of a static int.
				get {
					if (SDK_OTHER_USB_SUPPORT_RECORD_jfieldId == IntPtr.Zero)
						SDK_OTHER_USB_SUPPORT_RECORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_USB_SUPPORT_RECORD", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_USB_SUPPORT_RECORD_jfieldId);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_OtherFunction']/field[@name='SDK_OTHER_VERSION_PRODUCT_TYPE']"
			[Register ("SDK_OTHER_VERSION_PRODUCT_TYPE")]
			public static int SdkOtherVersionProductType {
				// The last run-time property in this group. Like the others, it returns whatever
				// int the Java class currently holds.
				get {
					if (SDK_OTHER_VERSION_PRODUCT_TYPE_jfieldId == IntPtr.Zero)
						SDK_OTHER_VERSION_PRODUCT_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_VERSION_PRODUCT_TYPE", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_VERSION_PRODUCT_TYPE_jfieldId);
				}
			}

			/// <summary>
			/// Set once, when the type is initialized, rather than lazily as in SocketStyle.
			/// Because static initializers run before any static member is used, every property
			/// above can rely on it.
			/// </summary>
			static IntPtr class_ref = JNIEnv.FindClass ("com/lib/SDKCONST$SDK_OtherFunction");
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_OtherFunction']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$SDK_OtherFunction", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'SDK_OtherFunction' type. This type will be removed in a future release.")]
		public abstract class SDK_OtherFunctionConsts : global::Com.Lib.SDKCONST.SDK_OtherFunction {
			/// <summary>
			/// The private constructor means nothing can create or derive from this legacy twin. It
			/// exists so the Obsolete name still compiles, while SDK_OtherFunction's static
			/// properties stay reachable through it by inheritance.
			/// </summary>
			private SDK_OtherFunctionConsts ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_PreviewTypes']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$SDK_PreviewTypes", DoNotGenerateAcw=true)]
		public abstract class SDK_PreviewTypes : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_PreviewTypes']/field[@name='SDK_PREVIEW_TYPES_NR']"
			[Register ("SDK_PREVIEW_TYPES_NR")]
			public const int SdkPreviewTypesNr = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_PreviewTypes']/field[@name='SDK_PREVIEW_TYPES_TALK']"
			[Register ("SDK_PREVIEW_TYPES_TALK")]
			public const int SdkPreviewTypesTalk = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_PreviewTypes']/field[@name='SDK_PREVIEW_TYPES_TOUR']"
			[Register ("SDK_PREVIEW_TYPES_TOUR")]
			public const int SdkPreviewTypesTour = (int) 0;

			/// <summary>
			/// The internal constructor keeps code outside this assembly from subclassing the type.
			/// SdkPreviewTypesNr is 2, one past the highest other value here (Tour 0, Talk 1), so
			/// it can bound a 0-based range of preview types.
			/// </summary>
			internal SDK_PreviewTypes ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_PreviewTypes']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$SDK_PreviewTypes", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'SDK_PreviewTypes' type. This type will be removed in a future release.")]
		public abstract class SDK_PreviewTypesConsts : global::Com.Lib.SDKCONST.SDK_PreviewTypes {
			/// <summary>
			/// A legacy alias with the same Java registration. Its private constructor leaves it
			/// usable only as a name for reaching the inherited constants.
			/// </summary>
			private SDK_PreviewTypesConsts ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$SDK_RET_CODE", DoNotGenerateAcw=true)]
		public abstract class SDK_RET_CODE : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_ACCOUNT_INPUT_NOT_VALID']"
			[Register ("H264_DVR_ACCOUNT_INPUT_NOT_VALID")]
			public const int H264DvrAccountInputNotValid = (int) -11308;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_ACCOUNT_OBJECT_IN_USE']"
			[Register ("H264_DVR_ACCOUNT_OBJECT_IN_USE")]
			public const int H264DvrAccountObjectInUse = (int) -11312;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_ACCOUNT_OBJECT_NONE']"
			[Register ("H264_DVR_ACCOUNT_OBJECT_NONE")]
			public const int H264DvrAccountObjectNone = (int) -11310;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_ACCOUNT_OBJECT_NOT_VALID']"
			[Register ("H264_DVR_ACCOUNT_OBJECT_NOT_VALID")]
			public const int H264DvrAccountObjectNotValid = (int) -11311;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_ACCOUNT_OVERLAP']"
			[Register ("H264_DVR_ACCOUNT_OVERLAP")]
			public const int H264DvrAccountOverlap = (int) -11309;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_ACCOUNT_PWD_NOT_MATCH']"
			[Register ("H264_DVR_ACCOUNT_PWD_NOT_MATCH")]
			public const int H264DvrAccountPwdNotMatch = (int) -11315;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_ACCOUNT_PWD_NOT_VALID']"
			[Register ("H264_DVR_ACCOUNT_PWD_NOT_VALID")]
			public const int H264DvrAccountPwdNotValid = (int) -11314;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_ACCOUNT_RESERVED']"
			[Register ("H264_DVR_ACCOUNT_RESERVED")]
			public const int H264DvrAccountReserved = (int) -11316;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_ACCOUNT_SUBSET_OVERLAP']"
			[Register ("H264_DVR_ACCOUNT_SUBSET_OVERLAP")]
			public const int H264DvrAccountSubsetOverlap = (int) -11313;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_ARSP_BUSING']"
			[Register ("H264_DVR_ARSP_BUSING")]
			public const int H264DvrArspBusing = (int) -11605;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_ARSP_BUSING_RECVICE']"
			[Register ("H264_DVR_ARSP_BUSING_RECVICE")]
			public const int H264DvrArspBusingRecvice = (int) -11607;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_ARSP_BUSING_SELECT']"
			[Register ("H264_DVR_ARSP_BUSING_SELECT")]
			public const int H264DvrArspBusingSelect = (int) -11606;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_ARSP_NO_DEVICE']"
			[Register ("H264_DVR_ARSP_NO_DEVICE")]
			public const int H264DvrArspNoDevice = (int) -11604;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_CFG_NOT_ENABLE']"
			[Register ("H264_DVR_CFG_NOT_ENABLE")]
			public const int H264DvrCfgNotEnable = (int) -11502;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_CLOSE_CHANNEL_ERROR']"
			[Register ("H264_DVR_CLOSE_CHANNEL_ERROR")]
			public const int H264DvrCloseChannelError = (int) -11201;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_CONNECTSERVER_ERROR']"
			[Register ("H264_DVR_CONNECTSERVER_ERROR")]
			public const int H264DvrConnectserverError = (int) -11608;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_CONNECT_DEVICE_ERROR']"
			[Register ("H264_DVR_CONNECT_DEVICE_ERROR")]
			public const int H264DvrConnectDeviceError = (int) -11307;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_CTRL_PAUSE_ERROR']"
			[Register ("H264_DVR_CTRL_PAUSE_ERROR")]
			public const int H264DvrCtrlPauseError = (int) -11500;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_DECORD_FAIL']"
			[Register ("H264_DVR_DECORD_FAIL")]
			public const int H264DvrDecordFail = (int) -11503;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_DEV_VER_NOMATCH']"
			[Register ("H264_DVR_DEV_VER_NOMATCH")]
			public const int H264DvrDevVerNomatch = (int) -11000;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_ILLEGAL_PARAM']"
			[Register ("H264_DVR_ILLEGAL_PARAM")]
			public const int H264DvrIllegalParam = (int) -10002;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_INVALID_HANDLE']"
			[Register ("H264_DVR_INVALID_HANDLE")]
			public const int H264DvrInvalidHandle = (int) -10003;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_LOGIN_USER_NOEXIST']"
			[Register ("H264_DVR_LOGIN_USER_NOEXIST")]
			public const int H264DvrLoginUserNoexist = (int) -11302;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_NATCONNET_REACHED_MAX']"
			[Register ("H264_DVR_NATCONNET_REACHED_MAX")]
			public const int H264DvrNatconnetReachedMax = (int) -11204;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_NOERROR']"
			[Register ("H264_DVR_NOERROR")]
			public const int H264DvrNoerror = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_NOPOWER']"
			[Register ("H264_DVR_NOPOWER")]
			public const int H264DvrNopower = (int) -11300;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_NO_INIT']"
			[Register ("H264_DVR_NO_INIT")]
			public const int H264DvrNoInit = (int) -10001;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_OPEN_CHANNEL_ERROR']"
			[Register ("H264_DVR_OPEN_CHANNEL_ERROR")]
			public const int H264DvrOpenChannelError = (int) -11200;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_OPT_CAPS_ERROR']"
			[Register ("H264_DVR_OPT_CAPS_ERROR")]
			public const int H264DvrOptCapsError = (int) -11403;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_OPT_CONFIG_NOT_EXIST']"
			[Register ("H264_DVR_OPT_CONFIG_NOT_EXIST")]
			public const int H264DvrOptConfigNotExist = (int) -11405;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_OPT_FILE_ERROR']"
			[Register ("H264_DVR_OPT_FILE_ERROR")]
			public const int H264DvrOptFileError = (int) -11402;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_OPT_REBOOT']"
			[Register ("H264_DVR_OPT_REBOOT")]
			public const int H264DvrOptReboot = (int) -11401;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_OPT_RESTART']"
			[Register ("H264_DVR_OPT_RESTART")]
			public const int H264DvrOptRestart = (int) -11400;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_OPT_VALIDATE_ERROR']"
			[Register ("H264_DVR_OPT_VALIDATE_ERROR")]
			public const int H264DvrOptValidateError = (int) -11404;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_PASSWORD_NOT_VALID']"
			[Register ("H264_DVR_PASSWORD_NOT_VALID")]
			public const int H264DvrPasswordNotValid = (int) -11301;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_PIRATESOFTWARE']"
			[Register ("H264_DVR_PIRATESOFTWARE")]
			public const int H264DvrPiratesoftware = (int) -11700;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_SDK_MEMORY_ERROR']"
			[Register ("H264_DVR_SDK_MEMORY_ERROR")]
			public const int H264DvrSdkMemoryError = (int) -10006;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_SDK_NET_ERROR']"
			[Register ("H264_DVR_SDK_NET_ERROR")]
			public const int H264DvrSdkNetError = (int) -10007;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_SDK_NOTFOUND']"
			[Register ("H264_DVR_SDK_NOTFOUND")]
			public const int H264DvrSdkNotfound = (int) -11501;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_SDK_NOTSUPPORT']"
			[Register ("H264_DVR_SDK_NOTSUPPORT")]
			public const int H264DvrSdkNotsupport = (int) -11001;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_SDK_NOTVALID']"
			[Register ("H264_DVR_SDK_NOTVALID")]
			public const int H264DvrSdkNotvalid = (int) -10000;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_SDK_OPEN_FILE_ERROR']"
			[Register ("H264_DVR_SDK_OPEN_FILE_ERROR")]
			public const int H264DvrSdkOpenFileError = (int) -10008;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_SDK_TIMEOUT']"
			[Register ("H264_DVR_SDK_TIMEOUT")]
			public const int H264DvrSdkTimeout = (int) -10005;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_SDK_UNINIT_ERROR']"
			[Register ("H264_DVR_SDK_UNINIT_ERROR")]
			public const int H264DvrSdkUninitError = (int) -10004;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_SDK_UNKNOWNERROR']"
			[Register ("H264_DVR_SDK_UNKNOWNERROR")]
			public const int H264DvrSdkUnknownerror = (int) -10009;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_SOCKET_CONNECT']"
			[Register ("H264_DVR_SOCKET_CONNECT")]
			public const int H264DvrSocketConnect = (int) -11601;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_SOCKET_DOMAIN']"
			[Register ("H264_DVR_SOCKET_DOMAIN")]
			public const int H264DvrSocketDomain = (int) -11602;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_SOCKET_ERROR']"
			[Register ("H264_DVR_SOCKET_ERROR")]
			public const int H264DvrSocketError = (int) -11600;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_SOCKET_SEND']"
			[Register ("H264_DVR_SOCKET_SEND")]
			public const int H264DvrSocketSend = (int) -11603;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_SUB_CONNECT_ERROR']"
			[Register ("H264_DVR_SUB_CONNECT_ERROR")]
			public const int H264DvrSubConnectError = (int) -11202;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_SUB_CONNECT_SEND_ERROR']"
			[Register ("H264_DVR_SUB_CONNECT_SEND_ERROR")]
			public const int H264DvrSubConnectSendError = (int) -11203;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_SUCCESS']"
			[Register ("H264_DVR_SUCCESS")]
			public const int H264DvrSuccess = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_USER_HAS_USED']"
			[Register ("H264_DVR_USER_HAS_USED")]
			public const int H264DvrUserHasUsed = (int) -11305;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_USER_IN_BLACKLIST']"
			[Register ("H264_DVR_USER_IN_BLACKLIST")]
			public const int H264DvrUserInBlacklist = (int) -11304;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_USER_LOCKED']"
			[Register ("H264_DVR_USER_LOCKED")]
			public const int H264DvrUserLocked = (int) -11303;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']/field[@name='H264_DVR_USER_NOT_LOGIN']"
			[Register ("H264_DVR_USER_NOT_LOGIN")]
			public const int H264DvrUserNotLogin = (int) -11306;

			/// <summary>
			/// Success is reported by two values: H264DvrNoerror is 0 and H264DvrSuccess is 1.
			/// Every other code here is negative and at or below -10000, grouped in blocks of one
			/// hundred: -100xx, -110xx, -112xx, -113xx, -114xx, -115xx, -116xx and -117xx. For
			/// example, -11301 (H264DvrPasswordNotValid) sits in the -113xx block with the other
			/// user and account codes. A result that is not negative is therefore not one of the
			/// error codes listed here.
			/// </summary>
			internal SDK_RET_CODE ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_RET_CODE']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$SDK_RET_CODE", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'SDK_RET_CODE' type. This type will be removed in a future release.")]
		public abstract class SDK_RET_CODEConsts : global::Com.Lib.SDKCONST.SDK_RET_CODE {
			/// <summary>
			/// Marked Obsolete. Code that still uses SDK_RET_CODEConsts.H264DvrNoerror compiles
			/// against the same constant through inheritance, and the private constructor stops any
			/// other use.
			/// </summary>
			private SDK_RET_CODEConsts ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_TipShow']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$SDK_TipShow", DoNotGenerateAcw=true)]
		public abstract class SDK_TipShow : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_TipShow']/field[@name='SDK_NO_BEEP_TIP_SHOW']"
			[Register ("SDK_NO_BEEP_TIP_SHOW")]
			public const int SdkNoBeepTipShow = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_TipShow']/field[@name='SDK_NO_EMAIL_TIP_SHOW']"
			[Register ("SDK_NO_EMAIL_TIP_SHOW")]
			public const int SdkNoEmailTipShow = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_TipShow']/field[@name='SDK_NO_FTP_TIP_SHOW']"
			[Register ("SDK_NO_FTP_TIP_SHOW")]
			public const int SdkNoFtpTipShow = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_TipShow']/field[@name='SDK_NO_TIP_SHOW_NR']"
			[Register ("SDK_NO_TIP_SHOW_NR")]
			public const int SdkNoTipShowNr = (int) 3;

			/// <summary>
			/// SdkNoTipShowNr is 3, one past the other values 0, 1 and 2. Because these are
			/// compile-time constants, changing a value here only affects callers once they are
			/// rebuilt.
			/// </summary>
			internal SDK_TipShow ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_TipShow']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$SDK_TipShow", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'SDK_TipShow' type. This type will be removed in a future release.")]
		public abstract class SDK_TipShowConsts : global::Com.Lib.SDKCONST.SDK_TipShow {
			/// <summary>
			/// The legacy twin of SDK_TipShow, kept only as an alternative name for the same
			/// constants.
			/// </summary>
			private SDK_TipShowConsts ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.STATE']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$STATE", DoNotGenerateAcw=true)]
		public abstract class STATE : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.STATE']/field[@name='End']"
			[Register ("End")]
			public const int End = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.STATE']/field[@name='Start']"
			[Register ("Start")]
			public const int Start = (int) 0;

			/// <summary>
			/// STATE has just two values, Start 0 and End 1. The internal constructor keeps the
			/// type a holder of constants that outside code cannot subclass.
			/// </summary>
			internal STATE ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.STATE']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$STATE", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'STATE' type. This type will be removed in a future release.")]
		public abstract class STATEConsts : global::Com.Lib.SDKCONST.STATE {
			/// <summary>
			/// An Obsolete alias that reaches STATE's constants by inheritance and cannot be
			/// created.
			/// </summary>
			private STATEConsts ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StorageDeviceControlTypes']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$StorageDeviceControlTypes", DoNotGenerateAcw=true)]
		public abstract class StorageDeviceControlTypes : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StorageDeviceControlTypes']/field[@name='SDK_STORAGE_DEVICE_CONTROL_CLEAR']"
			[Register ("SDK_STORAGE_DEVICE_CONTROL_CLEAR")]
			public const int SdkStorageDeviceControlClear = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StorageDeviceControlTypes']/field[@name='SDK_STORAGE_DEVICE_CONTROL_NR']"
			[Register ("SDK_STORAGE_DEVICE_CONTROL_NR")]
			public const int SdkStorageDeviceControlNr = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StorageDeviceControlTypes']/field[@name='SDK_STORAGE_DEVICE_CONTROL_PARTITIONS']"
			[Register ("SDK_STORAGE_DEVICE_CONTROL_PARTITIONS")]
			public const int SdkStorageDeviceControlPartitions = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StorageDeviceControlTypes']/field[@name='SDK_STORAGE_DEVICE_CONTROL_RECOVER']"
			[Register ("SDK_STORAGE_DEVICE_CONTROL_RECOVER")]
			public const int SdkStorageDeviceControlRecover = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StorageDeviceControlTypes']/field[@name='SDK_STORAGE_DEVICE_CONTROL_SETTYPE']"
			[Register ("SDK_STORAGE_DEVICE_CONTROL_SETTYPE")]
			public const int SdkStorageDeviceControlSettype = (int) 0;

			/// <summary>
			/// SdkStorageDeviceControlNr is 4, one past the highest other value here (SetType 0,
			/// Recover 1, Partitions 2, Clear 3).
			/// </summary>
			internal StorageDeviceControlTypes ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StorageDeviceControlTypes']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$StorageDeviceControlTypes", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'StorageDeviceControlTypes' type. This type will be removed in a future release.")]
		public abstract class StorageDeviceControlTypesConsts : global::Com.Lib.SDKCONST.StorageDeviceControlTypes {
			/// <summary>
			/// The legacy twin of StorageDeviceControlTypes, with the same registered Java name and
			/// no way to create an instance.
			/// </summary>
			private StorageDeviceControlTypesConsts ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StreamType']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$StreamType", DoNotGenerateAcw=true)]
		public abstract class StreamType : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StreamType']/field[@name='ALL']"
			[Register ("ALL")]
			public const int All = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StreamType']/field[@name='Extra']"
			[Register ("Extra")]
			public const int Extra = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StreamType']/field[@name='Main']"
			[Register ("Main")]
			public const int Main = (int) 0;

			/// <summary>
			/// Main is 0, Extra is 1 and All is 2. These are separate int values, not bit flags,
			/// since All is not Main | Extra (0 | 1 = 1).
			/// </summary>
			internal StreamType ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StreamType']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$StreamType", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'StreamType' type. This type will be removed in a future release.")]
		public abstract class StreamTypeConsts : global::Com.Lib.SDKCONST.StreamType {
			/// <summary>
			/// An Obsolete alias for StreamType's constants.
			/// </summary>
			private StreamTypeConsts ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StreamTypeV2']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$StreamTypeV2", DoNotGenerateAcw=true)]
		public abstract class StreamTypeV2 : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StreamTypeV2']/field[@name='Fluency']"
			[Register ("Fluency")]
			public const int Fluency = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StreamTypeV2']/field[@name='High']"
			[Register ("High")]
			public const int High = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StreamTypeV2']/field[@name='Standard']"
			[Register ("Standard")]
			public const int Standard = (int) 1;

			/// <summary>
			/// The values rise with the names: Fluency 0, Standard 1, High 2. They overlap
			/// numerically with StreamType, so an int alone does not show which of the two groups
			/// it came from.
			/// </summary>
			internal StreamTypeV2 ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.StreamTypeV2']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$StreamTypeV2", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'StreamTypeV2' type. This type will be removed in a future release.")]
		public abstract class StreamTypeV2Consts : global::Com.Lib.SDKCONST.StreamTypeV2 {
			/// <summary>
			/// The legacy twin of StreamTypeV2. Its private constructor prevents any instance.
			/// </summary>
			private StreamTypeV2Consts ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.Switch']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$Switch", DoNotGenerateAcw=true)]
		public abstract class Switch : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.Switch']/field[@name='Close']"
			[Register ("Close")]
			public const int Close = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.Switch']/field[@name='Enable']"
			[Register ("Enable")]
			public const int Enable = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.Switch']/field[@name='Open']"
			[Register ("Open")]
			public const int Open = (int) 1;

			/// <summary>
			/// Close is 0, Open 1 and Enable 2, so Enable is a third distinct value, not another
			/// name for Open.
			/// </summary>
			internal Switch ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.Switch']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$Switch", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'Switch' type. This type will be removed in a future release.")]
		public abstract class SwitchConsts : global::Com.Lib.SDKCONST.Switch {
			/// <summary>
			/// An Obsolete alias for Switch's constants, reachable only as a type name.
			/// </summary>
			private SwitchConsts ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UploadDataType']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$UploadDataType", DoNotGenerateAcw=true)]
		public abstract class UploadDataType : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UploadDataType']/field[@name='MANUAL_SWITCH_STATE']"
			[Register ("MANUAL_SWITCH_STATE")]
			public const int ManualSwitchState = (int) 8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UploadDataType']/field[@name='MODE_INDEX_STATE']"
			[Register ("MODE_INDEX_STATE")]
			public const int ModeIndexState = (int) 7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UploadDataType']/field[@name='SDK_DIGITCHN_STATE']"
			[Register ("SDK_DIGITCHN_STATE")]
			public const int SdkDigitchnState = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UploadDataType']/field[@name='SDK_ELECT_STATE']"
			[Register ("SDK_ELECT_STATE")]
			public const int SdkElectState = (int) 5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UploadDataType']/field[@name='SDK_FUNCTION_STATE']"
			[Register ("SDK_FUNCTION_STATE")]
			public const int SdkFunctionState = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UploadDataType']/field[@name='SDK_RECORD_STATE']"
			[Register ("SDK_RECORD_STATE")]
			public const int SdkRecordState = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UploadDataType']/field[@name='SDK_TITLE_INFO']"
			[Register ("SDK_TITLE_INFO")]
			public const int SdkTitleInfo = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UploadDataType']/field[@name='VEHICLE']"
			[Register ("VEHICLE")]
			public const int Vehicle = (int) 0;

			/// <summary>
			/// The values run from Vehicle 0 to ManualSwitchState 8, but no constant here equals 6,
			/// so a switch over this group has no case for that number.
			/// </summary>
			internal UploadDataType ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UploadDataType']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$UploadDataType", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'UploadDataType' type. This type will be removed in a future release.")]
		public abstract class UploadDataTypeConsts : global::Com.Lib.SDKCONST.UploadDataType {
			/// <summary>
			/// The legacy twin of UploadDataType, kept only for source compatibility.
			/// </summary>
			private UploadDataTypeConsts ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserLoginRet']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$UserLoginRet", DoNotGenerateAcw=true)]
		public abstract class UserLoginRet : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserLoginRet']/field[@name='ERROR_CONNECT']"
			[Register ("ERROR_CONNECT")]
			public const int ErrorConnect = (int) -9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserLoginRet']/field[@name='ERROR_SELECT']"
			[Register ("ERROR_SELECT")]
			public const int ErrorSelect = (int) -10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserLoginRet']/field[@name='ERROR_SET_SERVER']"
			[Register ("ERROR_SET_SERVER")]
			public const int ErrorSetServer = (int) -4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserLoginRet']/field[@name='ERROR_SOCKET']"
			[Register ("ERROR_SOCKET")]
			public const int ErrorSocket = (int) -3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserLoginRet']/field[@name='ERROR_STARTUP']"
			[Register ("ERROR_STARTUP")]
			public const int ErrorStartup = (int) -2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserLoginRet']/field[@name='ERROR_UNKNOW']"
			[Register ("ERROR_UNKNOW")]
			public const int ErrorUnknow = (int) -6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserLoginRet']/field[@name='FALSE_RECV']"
			[Register ("FALSE_RECV")]
			public const int FalseRecv = (int) -1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserLoginRet']/field[@name='FALSE_SEND']"
			[Register ("FALSE_SEND")]
			public const int FalseSend = (int) -5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserLoginRet']/field[@name='PASSWORD_ERROR']"
			[Register ("PASSWORD_ERROR")]
			public const int PasswordError = (int) -22;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserLoginRet']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public const int Success = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserLoginRet']/field[@name='USER_NOT_EXIST']"
			[Register ("USER_NOT_EXIST")]
			public const int UserNotExist = (int) -21;

			/// <summary>
			/// Success is 0, and every failure is negative: -1 to -10 (with no constant for -7 or
			/// -8), plus -21 and -22. These codes never overlap SDK_RET_CODE, whose negatives start
			/// at -10000, but Success here is 0, whereas SDK_RET_CODE also treats 1 as success.
			/// </summary>
			internal UserLoginRet ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserLoginRet']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$UserLoginRet", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'UserLoginRet' type. This type will be removed in a future release.")]
		public abstract class UserLoginRetConsts : global::Com.Lib.SDKCONST.UserLoginRet {
			/// <summary>
			/// An Obsolete alias for UserLoginRet. It reaches the same constants by inheritance,
			/// and its private constructor blocks any other use.
			/// </summary>
			private UserLoginRetConsts ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserType']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$UserType", DoNotGenerateAcw=true)]
		public partial class UserType : global::Java.Lang.Object {

			/// <summary>
			/// Like SocketStyle's handle, this is zero until the first use of class_ref resolves
			/// com/lib/SDKCONST$UserType.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// The class is looked up lazily and cached in java_class_handle by the ref overload of
			/// FindClass.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/lib/SDKCONST$UserType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Tells the base class which Java class counts as this exact binding type, so it can
			/// tell UserType from a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type paired with ThresholdClass in the base class's exact-type check.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (UserType); }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java UserType object. The ownership argument
			/// decides who releases the given reference.
			/// </summary>
			protected UserType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Lcom_lib_SDKCONST_;
			// The following are fields from: com.lib.SDKCONST.UserType

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserType']/field[@name='Anonymous']"
			[Register ("Anonymous")]
			public const int Anonymous = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserType']/field[@name='RegisteredUsers']"
			[Register ("RegisteredUsers")]
			public const int RegisteredUsers = (int) 0;
		}
	}
}
