/*
 * Declares, inside the partial SDKCONST class, a constructor for the nested UserType class and
 * several groups of integer constants that mirror static fields of Java classes nested in
 * SDKCONST. Each group is an abstract class with an internal constructor, so it serves only as a
 * container for its values. Each group also has an obsolete ...Consts subclass, registered to the
 * same Java name, that inherits the same constants. The constants are C# compile-time values: code
 * using them has them built in, no JNI lookup happens when they are read, and they must be kept
 * equal to the Java fields by hand.
 */
using System;
using Android.Runtime;

namespace Com.Lib
{
	public partial class SDKCONST : Java.Lang.Object {

		public partial class UserType : Java.Lang.Object {

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.UserType']/constructor[@name='SDKCONST.UserType' and count(parameter)=1 and parameter[1][@type='SDKCONST']]"
			[Register (".ctor", "(Lcom/lib/SDKCONST;)V", "")]
			public unsafe UserType (global::Com.Lib.SDKCONST __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means Java already created the object and is attaching this
				// managed peer, so construction stops here.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The only argument is the enclosing SDKCONST instance, because the Java
					// UserType constructor takes its outer object. It is passed as a JValue in a
					// one-element stack array.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (__self);
					if (GetType () != typeof (UserType)) {
						// For a subclass, the signature is built at run time from the JNI name of
						// the subclass's declaring type. The subclass must therefore be nested in
						// a type whose Java name matches the outer class the constructor expects;
						// nested in SDKCONST this gives "(Lcom/lib/SDKCONST;)V".
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// FinishCreateInstance runs the Java constructor with the same signature
						// and argument after SetHandle has bound the allocated object, so
						// callbacks made during that constructor find this instance.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						return;
					}

					// For exactly UserType, the constructor ID is looked up once on class_ref and
					// reused by every later instance.
					if (id_ctor_Lcom_lib_SDKCONST_ == IntPtr.Zero)
						id_ctor_Lcom_lib_SDKCONST_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/lib/SDKCONST;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_lib_SDKCONST_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and the constructor call stay split here too, so the handle is
					// set before the Java constructor body runs.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_lib_SDKCONST_, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VideoFormat']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$VideoFormat", DoNotGenerateAcw=true)]
		public abstract class VideoFormat : Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VideoFormat']/field[@name='NTSC']"
			[Register ("NTSC")]
			public const int Ntsc = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VideoFormat']/field[@name='PAL']"
			[Register ("PAL")]
			public const int Pal = (int) 0;

			/// <summary>
			/// Internal on an abstract class, so no VideoFormat object can be made; the class only
			/// groups Pal = 0 and Ntsc = 1.
			/// </summary>
			internal VideoFormat () {}
		}

		/// <summary>
		/// Keeps the older name usable: deriving from VideoFormat makes VideoFormatConsts.Ntsc and
		/// VideoFormatConsts.Pal resolve to the same constants, and both names register the same
		/// Java class.
		/// </summary>
		[Obsolete ("Use the 'VideoFormat' type. This type will be removed in a future release.")]
		[global::Android.Runtime.Register ("com/lib/SDKCONST$VideoFormat", DoNotGenerateAcw=true)]
		public abstract class VideoFormatConsts : global::Com.Lib.SDKCONST.VideoFormat {
			/// <summary>
			/// Private, so this subclass can be neither constructed nor derived from; it adds no
			/// members of its own.
			/// </summary>
			private VideoFormatConsts () {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VideoStrategy']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$VideoStrategy", DoNotGenerateAcw=true)]
		public abstract class VideoStrategy : Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VideoStrategy']/field[@name='Adaptive']"
			[Register ("Adaptive")]
			public const int Adaptive = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VideoStrategy']/field[@name='Fluent']"
			[Register ("Fluent")]
			public const int Fluent = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VideoStrategy']/field[@name='Realtime']"
			[Register ("Realtime")]
			public const int Realtime = (int) 1;

			/// <summary>
			/// Groups Adaptive = 0, Realtime = 1 and Fluent = 2. These integers overlap with values
			/// in other groups in this file, so a bare int does not say which group it belongs to;
			/// callers must track that themselves.
			/// </summary>
			internal VideoStrategy () {}
		}

		/// <summary>
		/// Obsolete alias that inherits Adaptive, Realtime and Fluent unchanged, so code written
		/// against VideoStrategyConsts gets the same values.
		/// </summary>
		[Obsolete ("Use the 'VideoStrategy' type. This type will be removed in a future release.")]
		[global::Android.Runtime.Register ("com/lib/SDKCONST$VideoStrategy", DoNotGenerateAcw=true)]
		public abstract class VideoStrategyConsts : global::Com.Lib.SDKCONST.VideoStrategy {
			/// <summary>
			/// Private constructor with the internal base one means the alias can never be
			/// instantiated.
			/// </summary>
			private VideoStrategyConsts () {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VideoType']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$VideoType", DoNotGenerateAcw=true)]
		public abstract class VideoType : Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VideoType']/field[@name='H264']"
			[Register ("H264")]
			public const int H264 = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VideoType']/field[@name='avi']"
			[Register ("avi")]
			public const int Avi = (int) 0;

			/// <summary>
			/// Groups Avi = 0 and H264 = 1. Zero here, in VideoFormat and in VideoStrategy names
			/// different constants, so values from different groups must not be mixed.
			/// </summary>
			internal VideoType () {}
		}

		/// <summary>
		/// Obsolete alias for VideoType; its inherited Avi and H264 are the same compile-time
		/// constants.
		/// </summary>
		[Obsolete ("Use the 'VideoType' type. This type will be removed in a future release.")]
		[global::Android.Runtime.Register ("com/lib/SDKCONST$VideoType", DoNotGenerateAcw=true)]
		public abstract class VideoTypeConsts : global::Com.Lib.SDKCONST.VideoType {
			/// <summary>
			/// Private, keeping the alias a name-only holder of the inherited constants.
			/// </summary>
			private VideoTypeConsts () {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VidoFileType']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$VidoFileType", DoNotGenerateAcw=true)]
		public abstract class VidoFileType : Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VidoFileType']/field[@name='VI_DETECT']"
			[Register ("VI_DETECT")]
			public const int ViDetect = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VidoFileType']/field[@name='VI_KEY']"
			[Register ("VI_KEY")]
			public const int ViKey = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VidoFileType']/field[@name='VI_MANUAL']"
			[Register ("VI_MANUAL")]
			public const int ViManual = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VidoFileType']/field[@name='VI_MARK']"
			[Register ("VI_MARK")]
			public const int ViMark = (int) 5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VidoFileType']/field[@name='VI_ORIGINAL']"
			[Register ("VI_ORIGINAL")]
			public const int ViOriginal = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VidoFileType']/field[@name='VI_REGULAR']"
			[Register ("VI_REGULAR")]
			public const int ViRegular = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VidoFileType']/field[@name='VI_URGENT']"
			[Register ("VI_URGENT")]
			public const int ViUrgent = (int) 6;

			/// <summary>
			/// Seven file-type values, ViDetect = 0 through ViUrgent = 6, use every integer from 0
			/// to 6 exactly once. A 0 to 6 range check therefore accepts all of them and nothing
			/// else in this group.
			/// </summary>
			internal VidoFileType () {}
		}

		/// <summary>
		/// Obsolete alias for VidoFileType with the same seven inherited constants.
		/// </summary>
		[Obsolete ("Use the 'VidoFileType' type. This type will be removed in a future release.")]
		[global::Android.Runtime.Register ("com/lib/SDKCONST$VidoFileType", DoNotGenerateAcw=true)]
		public abstract class VidoFileTypeConsts : global::Com.Lib.SDKCONST.VidoFileType {
			/// <summary>
			/// Private, so the alias cannot be constructed or extended.
			/// </summary>
			private VidoFileTypeConsts () {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VoiceIntercomState']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$VoiceIntercomState", DoNotGenerateAcw=true)]
		public abstract class VoiceIntercomState : Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VoiceIntercomState']/field[@name='INIT_F']"
			[Register ("INIT_F")]
			public const int InitF = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VoiceIntercomState']/field[@name='INIT_S']"
			[Register ("INIT_S")]
			public const int InitS = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VoiceIntercomState']/field[@name='PAUSE']"
			[Register ("PAUSE")]
			public const int Pause = (int) 6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VoiceIntercomState']/field[@name='PREPARE_F']"
			[Register ("PREPARE_F")]
			public const int PrepareF = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VoiceIntercomState']/field[@name='PREPARE_S']"
			[Register ("PREPARE_S")]
			public const int PrepareS = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VoiceIntercomState']/field[@name='RECORDING']"
			[Register ("RECORDING")]
			public const int Recording = (int) 5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.VoiceIntercomState']/field[@name='UNINIT']"
			[Register ("UNINIT")]
			public const int Uninit = (int) 0;

			/// <summary>
			/// Seven states, Uninit = 0 through Pause = 6, each value used once. InitS and InitF
			/// are 1 and 2, and PrepareS and PrepareF are 3 and 4, so they are distinct values, not
			/// flags that combine.
			/// </summary>
			internal VoiceIntercomState () {}
		}

		/// <summary>
		/// Obsolete alias for VoiceIntercomState that inherits the seven state values unchanged.
		/// </summary>
		[Obsolete ("Use the 'VoiceIntercomState' type. This type will be removed in a future release.")]
		[global::Android.Runtime.Register ("com/lib/SDKCONST$VoiceIntercomState", DoNotGenerateAcw=true)]
		public abstract class VoiceIntercomStateConsts : global::Com.Lib.SDKCONST.VoiceIntercomState {
			/// <summary>
			/// Private constructor, so no instance of the alias can exist.
			/// </summary>
			private VoiceIntercomStateConsts () {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']"
		[global::Android.Runtime.Register ("com/lib/SDKCONST$XPMS_RET", DoNotGenerateAcw=true)]
		public abstract class XPMS_RET : Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='FILE_NOT_FOUND']"
			[Register ("FILE_NOT_FOUND")]
			public const int FileNotFound = (int) 114;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='FOUND']"
			[Register ("FOUND")]
			public const int Found = (int) 111;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='FOUNDPART']"
			[Register ("FOUNDPART")]
			public const int Foundpart = (int) 112;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='LOGINED']"
			[Register ("LOGINED")]
			public const int Logined = (int) 104;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='MSGFORMATERR']"
			[Register ("MSGFORMATERR")]
			public const int Msgformaterr = (int) 103;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='NOPOWER']"
			[Register ("NOPOWER")]
			public const int Nopower = (int) 107;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='NOTFOUND']"
			[Register ("NOTFOUND")]
			public const int Notfound = (int) 110;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='NOTSUPPORT']"
			[Register ("NOTSUPPORT")]
			public const int Notsupport = (int) 108;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='NOTVALID']"
			[Register ("NOTVALID")]
			public const int Notvalid = (int) 102;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='OK']"
			[Register ("OK")]
			public const int Ok = (int) 100;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='PEERCONNET_REACHED_MAX']"
			[Register ("PEERCONNET_REACHED_MAX")]
			public const int PeerconnetReachedMax = (int) 117;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='PEER_NOT_ONLINE']"
			[Register ("PEER_NOT_ONLINE")]
			public const int PeerNotOnline = (int) 116;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='PEER_ONLINE']"
			[Register ("PEER_ONLINE")]
			public const int PeerOnline = (int) 115;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='PIRATESOFTWARE']"
			[Register ("PIRATESOFTWARE")]
			public const int Piratesoftware = (int) 113;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='TIMEOUT']"
			[Register ("TIMEOUT")]
			public const int Timeout = (int) 109;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='UNKNOWNERROR']"
			[Register ("UNKNOWNERROR")]
			public const int Unknownerror = (int) 101;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='UNLOGINED']"
			[Register ("UNLOGINED")]
			public const int Unlogined = (int) 105;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.XPMS_RET']/field[@name='USERORPWDERROR']"
			[Register ("USERORPWDERROR")]
			public const int Userorpwderror = (int) 106;

			/// <summary>
			/// Eighteen result codes numbered 100 through 117, with no gaps or repeats and Ok =
			/// 100. Unlike the other groups here, they start at 100, so none collides with those
			/// groups' values.
			/// </summary>
			internal XPMS_RET () {}
		}

		/// <summary>
		/// Obsolete alias whose inherited codes are identical to XPMS_RET's and registered to the
		/// same Java name.
		/// </summary>
		[Obsolete ("Use the 'XPMS_RET' type. This type will be removed in a future release.")]
		[global::Android.Runtime.Register ("com/lib/SDKCONST$XPMS_RET", DoNotGenerateAcw=true)]
		public abstract class XPMS_RETConsts : global::Com.Lib.SDKCONST.XPMS_RET {
			/// <summary>
			/// Private, so this alias only serves as a second name for the XPMS_RET constants.
			/// </summary>
			private XPMS_RETConsts () {}
		}
	}
}
