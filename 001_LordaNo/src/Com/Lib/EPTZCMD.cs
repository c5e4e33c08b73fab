/*
 * Exposes the integer command codes of the Java class com/lib/EPTZCMD to C# as compile-time
 * constants, and wraps that class as a Java.Lang.Object so it can be created through JNI. Only the
 * constructors touch the JVM: they find the class through class_ref and cache both the class
 * handle and the constructor method ID in static fields.
 */
using Android.Runtime;
using System;

namespace Com.Lib {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is generated for this type, so the Java
	/// class named here must exist at run time for class_ref and the constructors to work.
	/// </summary>
	[global::Android.Runtime.Register ("com/lib/EPTZCMD", DoNotGenerateAcw=true)]
	public class EPTZCMD : Java.Lang.Object {
		/// <summary>
		/// The codes run from 0 to 35, and each value is used exactly once, though they are listed
		/// by name and not by value. Each C# const is copied into callers at compile time, so it
		/// must stay equal to the Java field its Register attribute names.
		/// </summary>
		[global::Android.Runtime.Register ("EXTPTZ_ADDTOLOOP")]
		public const int ExtptzAddtoloop = 26;
		[global::Android.Runtime.Register ("EXTPTZ_AUXIOPEN")]
		public const int ExtptzAuxiopen = 32;
		[global::Android.Runtime.Register ("EXTPTZ_CLOSELINESCAN")]
		public const int ExtptzCloselinescan = 25;
		[global::Android.Runtime.Register ("EXTPTZ_CLOSELOOP")]
		public const int ExtptzCloseloop = 30;
		[global::Android.Runtime.Register ("EXTPTZ_DELFROMLOOP")]
		public const int ExtptzDelfromloop = 27;
		[global::Android.Runtime.Register ("EXTPTZ_FASTGOTO")]
		public const int ExtptzFastgoto = 31;
		[global::Android.Runtime.Register ("EXTPTZ_LAMP_OFF")]
		public const int ExtptzLampOff = 16;
		[global::Android.Runtime.Register ("EXTPTZ_LAMP_ON")]
		public const int ExtptzLampOn = 15;
		[global::Android.Runtime.Register ("EXTPTZ_OPERATION_ALARM")]
		public const int ExtptzOperationAlarm = 14;
		[global::Android.Runtime.Register ("EXTPTZ_OPERATION_MENU")]
		public const int ExtptzOperationMenu = 33;
		[global::Android.Runtime.Register ("EXTPTZ_OPERATION_RESET")]
		public const int ExtptzOperationReset = 35;
		[global::Android.Runtime.Register ("EXTPTZ_POINT_DEL_CONTROL")]
		public const int ExtptzPointDelControl = 18;
		[global::Android.Runtime.Register ("EXTPTZ_POINT_LOOP_CONTROL")]
		public const int ExtptzPointLoopControl = 28;
		[global::Android.Runtime.Register ("EXTPTZ_POINT_MOVE_CONTROL")]
		public const int ExtptzPointMoveControl = 19;
		[global::Android.Runtime.Register ("EXTPTZ_POINT_SET_CONTROL")]
		public const int ExtptzPointSetControl = 17;
		[global::Android.Runtime.Register ("EXTPTZ_POINT_STOP_LOOP_CONTROL")]
		public const int ExtptzPointStopLoopControl = 29;
		[global::Android.Runtime.Register ("EXTPTZ_REVERSECOMM")]
		public const int ExtptzReversecomm = 34;
		[global::Android.Runtime.Register ("EXTPTZ_SETLEFTBORDER")]
		public const int ExtptzSetleftborder = 22;
		[global::Android.Runtime.Register ("EXTPTZ_SETRIGHTBORDER")]
		public const int ExtptzSetrightborder = 23;
		[global::Android.Runtime.Register ("EXTPTZ_STARTLINESCAN")]
		public const int ExtptzStartlinescan = 24;
		[global::Android.Runtime.Register ("EXTPTZ_STARTPANCRUISE")]
		public const int ExtptzStartpancruise = 20;
		[global::Android.Runtime.Register ("EXTPTZ_STOPPANCRUISE")]
		public const int ExtptzStoppancruise = 21;
		/// <summary>
		/// 36 is one above the highest code, EXTPTZ_OPERATION_RESET at 35. Since every code from 0
		/// to 35 is present, it equals the number of codes.
		/// </summary>
		[global::Android.Runtime.Register ("EXTPTZ_TOTAL")]
		public const int ExtptzTotal = 36;
		[global::Android.Runtime.Register ("FOCUS_FAR")]
		public const int FocusFar = 10;
		[global::Android.Runtime.Register ("FOCUS_NEAR")]
		public const int FocusNear = 11;
		[global::Android.Runtime.Register ("IRIS_CLOSE")]
		public const int IrisClose = 13;
		[global::Android.Runtime.Register ("IRIS_OPEN")]
		public const int IrisOpen = 12;
		[global::Android.Runtime.Register ("PAN_LEFT")]
		public const int PanLeft = 2;
		[global::Android.Runtime.Register ("PAN_LEFTDOWN")]
		public const int PanLeftdown = 5;
		[global::Android.Runtime.Register ("PAN_LEFTTOP")]
		public const int PanLefttop = 4;
		[global::Android.Runtime.Register ("PAN_RIGHT")]
		public const int PanRight = 3;
		[global::Android.Runtime.Register ("PAN_RIGTHDOWN")]
		public const int PanRigthdown = 7;
		[global::Android.Runtime.Register ("PAN_RIGTHTOP")]
		public const int PanRigthtop = 6;
		[global::Android.Runtime.Register ("TILT_DOWN")]
		public const int TiltDown = 1;
		[global::Android.Runtime.Register ("TILT_UP")]
		public const int TiltUp = 0;
		[global::Android.Runtime.Register ("ZOOM_IN")]
		public const int ZoomIn = 9;
		[global::Android.Runtime.Register ("ZOOM_OUT")]
		public const int ZoomOut = 8;
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument does the lookup only while java_class_handle is zero, then
		/// stores the result there for later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lib/EPTZCMD", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (EPTZCMD); }
		}
		/// <summary>
		/// The binding runtime uses this to wrap an existing Java object. transfer says whether the
		/// wrapper takes ownership of the reference.
		/// </summary>
		protected EPTZCMD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib']/class[@name='EPTZCMD']/constructor[@name='EPTZCMD' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EPTZCMD () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is built through its own Java type with the "()V" signature,
				// not through the cached EPTZCMD constructor ID.
				if (GetType () != typeof (EPTZCMD)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The wrapper takes ownership of the new local reference. FinishCreateInstance
				// then runs the Java constructor on that object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
