/*
 * Binds a Java subclass of Android's Handler that is constructed with an ILordaNoResult object and
 * has a GetUserInterface method returning one, exposed as the UserInterface property. The
 * constructor creates the Java handler, and the property asks Java for the interface, choosing a
 * virtual or non-virtual call depending on whether this is a managed subclass.
 * GetGetUserInterfaceHandler and n_GetUserInterface let Java reach an overridden UserInterface on
 * such a subclass.
 */
using System;
using Android.Runtime;

namespace Com.Lib
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='XMSGHandler']"
	[global::Android.Runtime.Register ("com/lib/XMSGHandler", DoNotGenerateAcw=true)]
	public class XMSGHandler : global::Android.OS.Handler {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/lib/XMSGHandler", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XMSGHandler); }
		}

		protected XMSGHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_lib_ILordaNoResult_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib']/class[@name='XMSGHandler']/constructor[@name='XMSGHandler' and count(parameter)=1 and parameter[1][@type='ILordaNoResult']]"
		[Register (".ctor", "(Lcom/lib/ILordaNoResult;)V", "")]
		public unsafe XMSGHandler (global::Com.Lib.ILordaNoResult user) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means Java already built the handler and is only attaching this
			// managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// The ILordaNoResult is the Java constructor's only argument. A subclass uses the
				// fixed signature with its own Java type; otherwise the constructor ID cached on
				// class_ref is used.
				__args [0] = new JValue (user);
				if (GetType () != typeof (XMSGHandler)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/lib/ILordaNoResult;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/lib/ILordaNoResult;)V", __args);
					return;
				}

				if (id_ctor_Lcom_lib_ILordaNoResult_ == IntPtr.Zero)
					id_ctor_Lcom_lib_ILordaNoResult_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/lib/ILordaNoResult;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_lib_ILordaNoResult_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_lib_ILordaNoResult_, __args);
			} finally {
			}
		}

		static Delegate cb_GetUserInterface;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once and kept in a static so it stays alive while Java may call
		/// it.
		/// </summary>
		static Delegate GetGetUserInterfaceHandler ()
		{
			if (cb_GetUserInterface == null)
				cb_GetUserInterface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserInterface);
			return cb_GetUserInterface;
		}

		static IntPtr n_GetUserInterface (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lib.XMSGHandler __this = global::Java.Lang.Object.GetObject<global::Com.Lib.XMSGHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The interface goes back to Java as a new local reference from ToLocalJniHandle,
			// which the Java caller receives as its return value.
			return JNIEnv.ToLocalJniHandle (__this.UserInterface);
		}
#pragma warning restore 0169

		static IntPtr id_GetUserInterface;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib']/class[@name='XMSGHandler']/method[@name='GetUserInterface' and count(parameter)=0]"
		public virtual unsafe global::Com.Lib.ILordaNoResult UserInterface {
			[Register ("GetUserInterface", "()Lcom/lib/ILordaNoResult;", "GetGetUserInterfaceHandler")]
			get {
				if (id_GetUserInterface == IntPtr.Zero)
					id_GetUserInterface = JNIEnv.GetMethodID (class_ref, "GetUserInterface", "()Lcom/lib/ILordaNoResult;");
				try {

					// An exact XMSGHandler calls GetUserInterface virtually. A subclass calls it
					// non-virtually on this class, so an override calling base.UserInterface does
					// not dispatch back to itself; that method ID is looked up on each such call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Lib.ILordaNoResult> (JNIEnv.CallObjectMethod (Handle, id_GetUserInterface), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Lib.ILordaNoResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetUserInterface", "()Lcom/lib/ILordaNoResult;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
