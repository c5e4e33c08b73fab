/*
 * Exposes constants of a Java library's SDKCONST nested classes to C# through Xamarin.Android
 * bindings. Each nested abstract class maps, through its Register attribute, to one Java nested
 * class, and its const fields carry the Java field names. Because C# const values are inlined into
 * calling assemblies, any value changed here must also match the Java side, and callers must be
 * recompiled. Each Obsolete "Consts" subclass registers the same Java name and inherits its
 * parent's constants, so older code that used the Consts names still compiles. OverWrite is the
 * one concrete class: besides its constants, it can create a Java instance through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Lib {
	public partial class SDKCONST : Java.Lang.Object {
		/// <summary>
		/// DoNotGenerateAcw stops an Android callable wrapper being built for this type, since it
		/// only holds constants and is never constructed from Java.
		/// </summary>
		[Register ("com/lib/SDKCONST$NetWorkType", DoNotGenerateAcw=true)]
		public abstract class NetWorkType : Java.Lang.Object {
			[Register ("No_NetWork")]
			public const int NoNetWork = 0;

			[Register ("Other_NetWork")]
			public const int OtherNetWork = 2;

			[Register ("Wifi")]
			public const int Wifi = 1;

			/// <summary>
			/// Abstract with an internal constructor, so code outside this assembly can neither
			/// instantiate nor subclass it.
			/// </summary>
			internal NetWorkType () {}
		}

		/// <summary>
		/// Registered under the same Java name as NetWorkType, so both managed types resolve to one
		/// Java class; NetWorkTypeConsts.Wifi still yields 1 through inheritance.
		/// </summary>
		[Register ("com/lib/SDKCONST$NetWorkType", DoNotGenerateAcw = true)]
		[System.Obsolete ("Use the 'NetWorkType' type. This type will be removed in a future release.")]
		public abstract class NetWorkTypeConsts : NetWorkType {

			/// <summary>
			/// Private constructor: nothing outside this type can derive from or build it.
			/// </summary>
			NetWorkTypeConsts () {}
		}

		/// <summary>
		/// Unlike the constant holders, this type is concrete and binds a non-static Java inner
		/// class, so constructing it needs an outer SDKCONST instance.
		/// </summary>
		[Register ("com/lib/SDKCONST$OverWrite", DoNotGenerateAcw=true)]
		public class OverWrite : Java.Lang.Object {
			[Register ("JSON_OverWrite")]
			public const int JSONOverWrite = 1;

			[Register ("JSON_StopRecord")]
			public const int JSONStopRecord = 0;
			/// <summary>
			/// Starts as IntPtr.Zero; FindClass fills it through the ref on the first lookup and
			/// reuses it after that.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/lib/SDKCONST$OverWrite", ref java_class_handle);
				}
			}

			/// <summary>
			/// These overrides report this binding's Java class and managed type to the
			/// Java.Lang.Object base, so the runtime can tell this type apart from managed
			/// subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (OverWrite); }
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java object; transfer decides whether this
			/// peer takes ownership of javaReference or copies it.
			/// </summary>
			protected OverWrite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// JNI method ID for the "(Lcom/lib/SDKCONST;)V" constructor; it is looked up once, on
			/// the first direct construction, then cached.
			/// </summary>
			static IntPtr id_ctor_Lcom_lib_SDKCONST_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST$OverWrite']/constructor[@name='SDKCONST.OverWrite' and count(parameter)=1 and parameter[1][@type='com.lib.SDKCONST']]"
			[Register (".ctor", "(Lcom/lib/SDKCONST;)V", "")]
			public unsafe OverWrite (global::Com.Lib.SDKCONST __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java peer was already bound, so creating another Java
				// object would orphan it.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One slot for the outer-instance argument; the stack buffer lives only for
					// this call, which is long enough because both create calls finish before
					// return.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (__self);
					// A managed subclass has its own Java class, so creation goes by runtime type
					// with a signature built from that type's declaring type; for a subclass
					// nested in SDKCONST this gives "(Lcom/lib/SDKCONST;)V".
					if (GetType () != typeof (OverWrite)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor only after SetHandle has bound the peer, so
						// callbacks during construction can reach this managed object.
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						return;
					}

					// Lazy lookup keeps JNI method resolution off every construction after the
					// first.
					if (id_ctor_Lcom_lib_SDKCONST_ == IntPtr.Zero)
						id_ctor_Lcom_lib_SDKCONST_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/lib/SDKCONST;)V");
					// TransferLocalRef hands the local reference from StartCreateInstance to
					// SetHandle, which takes over managing it.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_lib_SDKCONST_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_lib_SDKCONST_, __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// Picture file kinds, valued 0 through 5, with PicDetect as 0.
		/// </summary>
		[Register ("com/lib/SDKCONST$PicFileType", DoNotGenerateAcw=true)]
		public abstract class PicFileType : Java.Lang.Object {
			[Register ("PIC_BURST_SHOOT")]
			public const int PicBurstShoot = 4;

			[Register ("PIC_DETECT")]
			public const int PicDetect = 0;

			[Register ("PIC_KEY")]
			public const int PicKey = 3;

			[Register ("PIC_MANUAL")]
			public const int PicManual = 2;

			[Register ("PIC_REGULAR")]
			public const int PicRegular = 1;

			[Register ("PIC_TIME_LAPSE")]
			public const int PicTimeLapse = 5;

			internal PicFileType () {}
		}

		[Register ("com/lib/SDKCONST$PicFileType", DoNotGenerateAcw = true)]
		[System.Obsolete ("Use the 'PicFileType' type. This type will be removed in a future release.")]
		public abstract class PicFileTypeConsts : PicFileType {

			PicFileTypeConsts () {}
		}

		/// <summary>
		/// Unlike the other groups, these action codes are long; code that passes them where an int
		/// is needed must cast explicitly.
		/// </summary>
		[Register ("com/lib/SDKCONST$PlayBackAction", DoNotGenerateAcw=true)]
		public abstract class PlayBackAction : Java.Lang.Object {
			[Register ("SDK_PLAY_BACK_CONTINUE")]
			public const long SdkPlayBackContinue = 1L;

			[Register ("SDK_PLAY_BACK_FAST")]
			public const long SdkPlayBackFast = 3L;

			[Register ("SDK_PLAY_BACK_PAUSE")]
			public const long SdkPlayBackPause = 0L;

			[Register ("SDK_PLAY_BACK_SEEK")]
			public const long SdkPlayBackSeek = 2L;

			[Register ("SDK_PLAY_BACK_SEEK_PERCENT")]
			public const long SdkPlayBackSeekPercent = 5L;

			[Register ("SDK_PLAY_BACK_SLOW")]
			public const long SdkPlayBackSlow = 4L;

			internal PlayBackAction () {}
		}

		[Register ("com/lib/SDKCONST$PlayBackAction", DoNotGenerateAcw = true)]
		[System.Obsolete ("Use the 'PlayBackAction' type. This type will be removed in a future release.")]
		public abstract class PlayBackActionConsts : PlayBackAction {

			PlayBackActionConsts () {}
		}

		/// <summary>
		/// Playback states run from 0 (MpsUninit) to 7 (MpsLossData), with 2 for normal playing and
		/// 3 for paused.
		/// </summary>
		[Register ("com/lib/SDKCONST$PlayState", DoNotGenerateAcw=true)]
		public abstract class PlayState : Java.Lang.Object {
			[Register ("MPS_BUFFERING")]
			public const int MpsBuffering = 6;

			[Register ("MPS_FAST")]
			public const int MpsFast = 4;

			[Register ("MPS_LOSS_DATA")]
			public const int MpsLossData = 7;

			[Register ("MPS_PAUSE")]
			public const int MpsPause = 3;

			[Register ("MPS_PLAYING")]
			public const int MpsPlaying = 2;

			[Register ("MPS_PREPARE")]
			public const int MpsPrepare = 1;

			[Register ("MPS_SLOW")]
			public const int MpsSlow = 5;

			[Register ("MPS_UNINIT")]
			public const int MpsUninit = 0;

			internal PlayState () {}
		}

		[Register ("com/lib/SDKCONST$PlayState", DoNotGenerateAcw = true)]
		[System.Obsolete ("Use the 'PlayState' type. This type will be removed in a future release.")]
		public abstract class PlayStateConsts : PlayState {

			PlayStateConsts () {}
		}

		/// <summary>
		/// Only two sources: 0 for a stream and 1 for a local file.
		/// </summary>
		[Register ("com/lib/SDKCONST$PlayType", DoNotGenerateAcw=true)]
		public abstract class PlayType : Java.Lang.Object {
			[Register ("LocalFile")]
			public const int LocalFile = 1;

			[Register ("Stream")]
			public const int Stream = 0;

			internal PlayType () {}
		}

		[Register ("com/lib/SDKCONST$PlayType", DoNotGenerateAcw = true)]
		[System.Obsolete ("Use the 'PlayType' type. This type will be removed in a future release.")]
		public abstract class PlayTypeConsts : PlayType {

			PlayTypeConsts () {}
		}

		/// <summary>
		/// Camera pan/tilt/zoom commands; the values other than ExtptzTotal cover 0 through 35 with
		/// no gaps.
		/// </summary>
		[Register ("com/lib/SDKCONST$PTZ_ControlType", DoNotGenerateAcw=true)]
		public abstract class PTZ_ControlType : Java.Lang.Object {
			[Register ("EXTPTZ_ADDTOLOOP")]
			public const int ExtptzAddtoloop = 26;

			[Register ("EXTPTZ_AUXIOPEN")]
			public const int ExtptzAuxiopen = 32;

			[Register ("EXTPTZ_CLOSELINESCAN")]
			public const int ExtptzCloselinescan = 25;

			[Register ("EXTPTZ_CLOSELOOP")]
			public const int ExtptzCloseloop = 30;

			[Register ("EXTPTZ_DELFROMLOOP")]
			public const int ExtptzDelfromloop = 27;

			[Register ("EXTPTZ_FASTGOTO")]
			public const int ExtptzFastgoto = 31;

			[Register ("EXTPTZ_LAMP_OFF")]
			public const int ExtptzLampOff = 16;

			[Register ("EXTPTZ_LAMP_ON")]
			public const int ExtptzLampOn = 15;

			[Register ("EXTPTZ_OPERATION_ALARM")]
			public const int ExtptzOperationAlarm = 14;

			[Register ("EXTPTZ_OPERATION_MENU")]
			public const int ExtptzOperationMenu = 33;

			[Register ("EXTPTZ_OPERATION_RESET")]
			public const int ExtptzOperationReset = 35;

			[Register ("EXTPTZ_POINT_DEL_CONTROL")]
			public const int ExtptzPointDelControl = 18;

			[Register ("EXTPTZ_POINT_LOOP_CONTROL")]
			public const int ExtptzPointLoopControl = 28;

			[Register ("EXTPTZ_POINT_MOVE_CONTROL")]
			public const int ExtptzPointMoveControl = 19;

			[Register ("EXTPTZ_POINT_SET_CONTROL")]
			public const int ExtptzPointSetControl = 17;

			[Register ("EXTPTZ_POINT_STOP_LOOP_CONTROL")]
			public const int ExtptzPointStopLoopControl = 29;

			[Register ("EXTPTZ_REVERSECOMM")]
			public const int ExtptzReversecomm = 34;

			[Register ("EXTPTZ_SETLEFTBORDER")]
			public const int ExtptzSetleftborder = 22;

			[Register ("EXTPTZ_SETRIGHTBORDER")]
			public const int ExtptzSetrightborder = 23;

			[Register ("EXTPTZ_STARTLINESCAN")]
			public const int ExtptzStartlinescan = 24;

			[Register ("EXTPTZ_STARTPANCRUISE")]
			public const int ExtptzStartpancruise = 20;

			[Register ("EXTPTZ_STOPPANCRUISE")]
			public const int ExtptzStoppancruise = 21;

			/// <summary>
			/// Equals the count of the 36 command values and is one past the largest, 35, so a
			/// check value &lt; ExtptzTotal admits exactly the listed commands.
			/// </summary>
			[Register ("EXTPTZ_TOTAL")]
			public const int ExtptzTotal = 36;

			[Register ("FOCUS_FAR")]
			public const int FocusFar = 10;

			[Register ("FOCUS_NEAR")]
			public const int FocusNear = 11;

			[Register ("IRIS_CLOSE")]
			public const int IrisClose = 13;

			[Register ("IRIS_OPEN")]
			public const int IrisOpen = 12;

			[Register ("PAN_LEFT")]
			public const int PanLeft = 2;

			[Register ("PAN_LEFTDOWN")]
			public const int PanLeftdown = 5;

			[Register ("PAN_LEFTTOP")]
			public const int PanLefttop = 4;

			[Register ("PAN_RIGHT")]
			public const int PanRight = 3;

			[Register ("PAN_RIGTHDOWN")]
			public const int PanRigthdown = 7;

			[Register ("PAN_RIGTHTOP")]
			public const int PanRigthtop = 6;

			[Register ("TILT_DOWN")]
			public const int TiltDown = 1;

			[Register ("TILT_UP")]
			public const int TiltUp = 0;

			[Register ("ZOOM_IN")]
			public const int ZoomIn = 9;

			[Register ("ZOOM_OUT")]
			public const int ZoomOut = 8;

			internal PTZ_ControlType () {}
		}

		[Register ("com/lib/SDKCONST$PTZ_ControlType", DoNotGenerateAcw = true)]
		[System.Obsolete ("Use the 'PTZ_ControlType' type. This type will be removed in a future release.")]
		public abstract class PTZ_ControlTypeConsts : PTZ_ControlType {

			PTZ_ControlTypeConsts () {}
		}

		/// <summary>
		/// Push message kinds start at 1, so 0 matches none of them.
		/// </summary>
		[Register ("com/lib/SDKCONST$PushMsgTypes", DoNotGenerateAcw=true)]
		public abstract class PushMsgTypes : Java.Lang.Object {
			[Register ("SDK_PUSH_MSG_LOCAL_ALARM")]
			public const int SdkPushMsgLocalAlarm = 1;

			[Register ("SDK_PUSH_MSG_LOW_SPACE")]
			public const int SdkPushMsgLowSpace = 6;

			[Register ("SDK_PUSH_MSG_NETWORK_ERROR")]
			public const int SdkPushMsgNetworkError = 8;

			[Register ("SDK_PUSH_MSG_STORAGE_FAILURE")]
			public const int SdkPushMsgStorageFailure = 7;

			[Register ("SDK_PUSH_MSG_STORAGE_NOT_EXIST")]
			public const int SdkPushMsgStorageNotExist = 5;

			[Register ("SDK_PUSH_MSG_VIDEO_BLIND")]
			public const int SdkPushMsgVideoBlind = 4;

			[Register ("SDK_PUSH_MSG_VIDEO_LOSS")]
			public const int SdkPushMsgVideoLoss = 3;

			[Register ("SDK_PUSH_MSG_VIDEO_MOTION")]
			public const int SdkPushMsgVideoMotion = 2;

			internal PushMsgTypes () {}
		}

		[System.Obsolete ("Use the 'PushMsgTypes' type. This type will be removed in a future release.")]
		[Register ("com/lib/SDKCONST$PushMsgTypes", DoNotGenerateAcw = true)]
		public abstract class PushMsgTypesConsts : PushMsgTypes {

			PushMsgTypesConsts () {}
		}

		/// <summary>
		/// Recording states from 0 (Uninit) to 5 (Stop); Pause is 4, after Recording at 3.
		/// </summary>
		[Register ("com/lib/SDKCONST$RecordState", DoNotGenerateAcw=true)]
		public abstract class RecordState : Java.Lang.Object {
			[Register ("INIT")]
			public const int Init = 1;

			[Register ("PAUSE")]
			public const int Pause = 4;

			[Register ("PREPARE")]
			public const int Prepare = 2;

			[Register ("RECORDING")]
			public const int Recording = 3;

			[Register ("STOP")]
			public const int Stop = 5;

			[Register ("UNINIT")]
			public const int Uninit = 0;

			internal RecordState () {}
		}

		[Register ("com/lib/SDKCONST$RecordState", DoNotGenerateAcw = true)]
		[System.Obsolete ("Use the 'RecordState' type. This type will be removed in a future release.")]
		public abstract class RecordStateConsts : RecordState {

			RecordStateConsts () {}
		}

		/// <summary>
		/// Result codes: 0 for success and -1 for failure, so callers test against Ok rather than
		/// for a positive value.
		/// </summary>
		[Register ("com/lib/SDKCONST$Result", DoNotGenerateAcw=true)]
		public abstract class Result : Java.Lang.Object {
			[Register ("ERROR")]
			public const int Error = -1;

			[Register ("OK")]
			public const int Ok = 0;

			internal Result () {}
		}

		/// <summary>
		/// The order of the attributes has no effect; this alias works the same way as the other
		/// Consts types.
		/// </summary>
		[System.Obsolete ("Use the 'Result' type. This type will be removed in a future release.")]
		[Register ("com/lib/SDKCONST$Result", DoNotGenerateAcw = true)]
		public abstract class ResultConsts : Result {

			ResultConsts () {}
		}
	}
}
