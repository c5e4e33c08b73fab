/*
 * Binds a Java class built from two doubles and an int, and reads a boolean from isFinish and a
 * double from getValue through JNI. The constructor creates the Java peer. Each property caches
 * its method ID and chooses a virtual or nonvirtual call by comparing GetType() with
 * ThresholdType. Static connectors let Java calls to these methods reach overrides in managed
 * subclasses.
 */
using System;
using Android.Runtime;
using Com.Selvilia.Vrsoft;
using Java.Interop;
using Java.Lang;

namespace Com.Selvilia.Vrsoft
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='TraceRebound']"
	[Register ("com/selvilia/vrsoft/TraceRebound", DoNotGenerateAcw=true)]
	public class TraceRebound : Java.Lang.Object
	{

		/// <summary>
		/// Filled in by FindClass on first use of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/selvilia/vrsoft/TraceRebound", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TraceRebound); }
		}

		protected TraceRebound (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_DDI;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='TraceRebound']/constructor[@name='TraceRebound' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='int']]"
		[Register (".ctor", "(DDI)V", "")]
		public unsafe TraceRebound (double from, double to, int duration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is zero after the base call unless a peer already exists; in that case
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments are packed as from, to, duration to match the (DDI)V constructor
				// signature.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (from);
				__args [1] = new JValue (to);
				__args [2] = new JValue (duration);
				// A managed subclass gets a peer created from its own runtime type, so its
				// overrides are visible to Java.
				if (GetType () != typeof (TraceRebound)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(DDI)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(DDI)V", __args);
					return;
				}

				if (id_ctor_DDI == IntPtr.Zero)
					id_ctor_DDI = JNIEnv.GetMethodID (class_ref, "<init>", "(DDI)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_DDI, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DDI, __args);
			} finally {
			}
		}

		static Delegate cb_isFinish;
#pragma warning disable 0169
		static Delegate GetIsFinishHandler ()
		{
			if (cb_isFinish == null)
				cb_isFinish = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFinish);
			return cb_isFinish;
		}

		/// <summary>
		/// Called from Java; finds the managed peer without taking over the reference and returns
		/// its IsFinish, which may be overridden.
		/// </summary>
		static bool n_IsFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvilia.Vrsoft.TraceRebound __this = global::Java.Lang.Object.GetObject<global::Com.Selvilia.Vrsoft.TraceRebound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFinish;
		}
#pragma warning restore 0169

		static IntPtr id_isFinish;
		public virtual bool IsFinish {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='TraceRebound']/method[@name='isFinish' and count(parameter)=0]"
			[Register ("isFinish", "()Z", "GetIsFinishHandler")]
			get {
				if (id_isFinish == IntPtr.Zero)
					id_isFinish = JNIEnv.GetMethodID (class_ref, "isFinish", "()Z");
				try {
	
					// The call is virtual for this exact type. For a subclass it is nonvirtual on
					// ThresholdClass, with an ID looked up on each call, so an override that calls
					// base reaches the Java method.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isFinish);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFinish", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Called from Java; returns the managed peer's Value.
		/// </summary>
		static double n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvilia.Vrsoft.TraceRebound __this = global::Java.Lang.Object.GetObject<global::Com.Selvilia.Vrsoft.TraceRebound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Value;
		}
#pragma warning restore 0169

		static IntPtr id_getValue;
		public virtual double Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='TraceRebound']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()D", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()D");
				try {
	
					// Same dispatch choice as IsFinish, using the double-returning JNI calls.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getValue);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "()D"));
				} finally {
				}
			}
		}

	}
}
