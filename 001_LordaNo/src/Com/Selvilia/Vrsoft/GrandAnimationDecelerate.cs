/*
 * Binds a Java subclass of GrandAnimation and gives JNI implementations for the members left
 * abstract there: hasStarted, cancel and start. Finish and UpdateValue are inherited. The class
 * keeps its own class reference and cached method IDs, so calls resolve against its own Java
 * class. It also keeps its own static connectors, so Java calls on an instance reach the managed
 * peer typed as GrandAnimationDecelerate. Construction takes the same listener argument as the
 * base.
 */
using System;
using Android.Runtime;
using Com.Selvilia.Vrsoft;
using Java.Interop;
using Java.Lang;

namespace Com.Selvilia.Vrsoft
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimationDecelerate']"
	[Register ("com/selvilia/vrsoft/GrandAnimationDecelerate", DoNotGenerateAcw=true)]
	public class GrandAnimationDecelerate : global::Com.Selvilia.Vrsoft.GrandAnimation
	{

		/// <summary>
		/// new hides the base class's handle cache and class_ref, so code in this class resolves
		/// IDs against this Java class rather than the abstract parent.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/selvilia/vrsoft/GrandAnimationDecelerate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GrandAnimationDecelerate); }
		}

		/// <summary>
		/// Wraps an existing Java handle without creating a new Java object.
		/// </summary>
		protected GrandAnimationDecelerate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_selvilia_vrsoft_GrandAnimation_GrandAnimationListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimationDecelerate']/constructor[@name='GrandAnimationDecelerate' and count(parameter)=1 and parameter[1][@type='com.selvilia.vrsoft.GrandAnimation.GrandAnimationListener']]"
		[Register (".ctor", "(Lcom/selvilia/vrsoft/GrandAnimation$GrandAnimationListener;)V", "")]
		public unsafe GrandAnimationDecelerate (global::Com.Selvilia.Vrsoft.GrandAnimation.IGrandAnimationListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same two paths as the base constructor. A managed subclass gets a peer
			// created from its runtime type; this exact type uses the cached <init> ID on
			// class_ref. The base constructor receives IntPtr.Zero, so it creates no Java object
			// of its own.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				if (GetType () != typeof (GrandAnimationDecelerate)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/selvilia/vrsoft/GrandAnimation$GrandAnimationListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/selvilia/vrsoft/GrandAnimation$GrandAnimationListener;)V", __args);
					return;
				}

				if (id_ctor_Lcom_selvilia_vrsoft_GrandAnimation_GrandAnimationListener_ == IntPtr.Zero)
					id_ctor_Lcom_selvilia_vrsoft_GrandAnimation_GrandAnimationListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/selvilia/vrsoft/GrandAnimation$GrandAnimationListener;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_selvilia_vrsoft_GrandAnimation_GrandAnimationListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_selvilia_vrsoft_GrandAnimation_GrandAnimationListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// These connectors shadow the base class's, so the Register attributes here bind Java
		/// calls to handlers that look up a GrandAnimationDecelerate peer.
		/// </summary>
		static Delegate cb_hasStarted;
#pragma warning disable 0169
		static Delegate GetHasStartedHandler ()
		{
			if (cb_hasStarted == null)
				cb_hasStarted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasStarted);
			return cb_hasStarted;
		}

		/// <summary>
		/// Called from Java; returns the peer's HasStarted, which may be a managed subclass
		/// override.
		/// </summary>
		static bool n_HasStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvilia.Vrsoft.GrandAnimationDecelerate __this = global::Java.Lang.Object.GetObject<global::Com.Selvilia.Vrsoft.GrandAnimationDecelerate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasStarted;
		}
#pragma warning restore 0169

		static IntPtr id_hasStarted;
		/// <summary>
		/// Calls Java hasStarted. The call is virtual for this exact type, and nonvirtual on
		/// ThresholdClass for a managed subclass, so an override that calls base does not loop back
		/// into itself.
		/// </summary>
		public override bool HasStarted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimationDecelerate']/method[@name='hasStarted' and count(parameter)=0]"
			[Register ("hasStarted", "()Z", "GetHasStartedHandler")]
			get {
				if (id_hasStarted == IntPtr.Zero)
					id_hasStarted = JNIEnv.GetMethodID (class_ref, "hasStarted", "()Z");
				try {
	
					// The nonvirtual path looks up the method ID on every call instead of caching
					// it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasStarted);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasStarted", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvilia.Vrsoft.GrandAnimationDecelerate __this = global::Java.Lang.Object.GetObject<global::Com.Selvilia.Vrsoft.GrandAnimationDecelerate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		static IntPtr id_cancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimationDecelerate']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public override void Cancel ()
		{
			// Cancel follows the same ID caching and dispatch rule as HasStarted.
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancel);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
			} finally {
			}
		}

		static Delegate cb_start_DDI;
#pragma warning disable 0169
		static Delegate GetStart_DDIHandler ()
		{
			if (cb_start_DDI == null)
				cb_start_DDI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, int>) n_Start_DDI);
			return cb_start_DDI;
		}

		/// <summary>
		/// Values arrive from Java as from, to and duration and are passed to Start unchanged.
		/// </summary>
		static void n_Start_DDI (IntPtr jnienv, IntPtr native__this, double from, double to, int duration)
		{
			global::Com.Selvilia.Vrsoft.GrandAnimationDecelerate __this = global::Java.Lang.Object.GetObject<global::Com.Selvilia.Vrsoft.GrandAnimationDecelerate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start (from, to, duration);
		}
#pragma warning restore 0169

		static IntPtr id_start_DDI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimationDecelerate']/method[@name='start' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='int']]"
		[Register ("start", "(DDI)V", "GetStart_DDIHandler")]
		public override unsafe void Start (double from, double to, int duration)
		{
			if (id_start_DDI == IntPtr.Zero)
				id_start_DDI = JNIEnv.GetMethodID (class_ref, "start", "(DDI)V");
			try {
				// Three JValues in the order of the (DDI)V signature: from, to, then duration.
				// Reordering them would pass the values to the wrong Java parameters.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (from);
				__args [1] = new JValue (to);
				__args [2] = new JValue (duration);

				// A nonvirtual call keeps a managed override of Start that calls base from
				// re-entering itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_start_DDI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "(DDI)V"), __args);
			} finally {
			}
		}

	}
}
