/*
 * Gives the abstract GrandAnimation a concrete managed form, so a Java object known only as that
 * class can be wrapped and its abstract members called. Each member caches a method ID from the
 * inherited class_ref on first use and makes a plain virtual JNI call, which lets Java pick the
 * implementation of the object's real class.
 */
using System;
using Android.Runtime;
using Com.Selvilia.Vrsoft;
using Java.Interop;
using Java.Lang;

namespace Com.Selvilia.Vrsoft {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimation']"
	[global::Android.Runtime.Register ("com/selvilia/vrsoft/GrandAnimation", DoNotGenerateAcw=true)]
	internal class GrandAnimationInvoker : GrandAnimation {

		/// <summary>
		/// Only wraps an existing handle; this class has no constructor that creates a Java object.
		/// </summary>
		public GrandAnimationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (GrandAnimationInvoker); }
		}

		static IntPtr id_hasStarted;
		public override bool HasStarted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimation']/method[@name='hasStarted' and count(parameter)=0]"
			[Register ("hasStarted", "()Z", "GetHasStartedHandler")]
			get {
				if (id_hasStarted == IntPtr.Zero)
					id_hasStarted = JNIEnv.GetMethodID (class_ref, "hasStarted", "()Z");
				try {
					// No threshold check here: the call is always virtual.
					return JNIEnv.CallBooleanMethod (Handle, id_hasStarted);
				} finally {
				}
			}
		}

		static IntPtr id_cancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimation']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public override void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_cancel);
			} finally {
			}
		}

		static IntPtr id_start_DDI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimation']/method[@name='start' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='int']]"
		[Register ("start", "(DDI)V", "GetStart_DDIHandler")]
		public override unsafe void Start (double p0, double p1, int p2)
		{
			if (id_start_DDI == IntPtr.Zero)
				id_start_DDI = JNIEnv.GetMethodID (class_ref, "start", "(DDI)V");
			try {
				// Arguments follow the (DDI)V order: p0, p1, then p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_start_DDI, __args);
			} finally {
			}
		}

	}
}
