/*
 * Wraps a Java object that implements the JsonListener interface so managed code can call it
 * through JNI, and lets Java call managed implementations through static n_ callbacks.
 * Construction checks the handle against the interface class, then holds the object's concrete
 * class as a global reference that the lazy method-ID lookups use; Dispose releases it. Each Java
 * method has two paths: an instance member that caches its method ID and calls into Java, and a
 * static handler, reached through a delegate built once, that finds the managed IJsonListener for
 * the incoming handle and forwards the call.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Lib.Sdk.Bean
{
	[global::Android.Runtime.Register ("com/lib/sdk/bean/JsonListener", DoNotGenerateAcw=true)]
	internal class IJsonListenerInvoker : global::Java.Lang.Object, global::Com.Lib.Sdk.Bean.IJsonListener {

		/// <summary>
		/// Looked up once when the type loads and used only by Validate; method IDs come from the
		/// per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lib/sdk/bean/JsonListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IJsonListenerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, taken in the constructor and
		/// released in Dispose; it is zero after disposal.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Lib.Sdk.Bean.IJsonListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Lib.Sdk.Bean.IJsonListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lib.sdk.bean.JsonListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle, so an object that is not a
		/// JsonListener throws InvalidCastException before any wrapper state exists.
		/// </summary>
		public IJsonListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it stays valid across later
			// JNI calls, then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getSendMsg;
#pragma warning disable 0169
		static Delegate GetGetSendMsgHandler ()
		{
			// The delegate is created once and kept in a static field, so later requests for the
			// handler return the same instance.
			if (cb_getSendMsg == null)
				cb_getSendMsg = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSendMsg);
			return cb_getSendMsg;
		}

		static IntPtr n_GetSendMsg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lib.Sdk.Bean.IJsonListener __this = global::Java.Lang.Object.GetObject<global::Com.Lib.Sdk.Bean.IJsonListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SendMsg);
		}
#pragma warning restore 0169

		IntPtr id_getSendMsg;
		public string SendMsg {
			get {
				if (id_getSendMsg == IntPtr.Zero)
					id_getSendMsg = JNIEnv.GetMethodID (class_ref, "getSendMsg", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSendMsg), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_onParse_Ljava_lang_String_;
		static Delegate GetOnParse_Ljava_lang_String_Handler ()
		{
			if (cb_onParse_Ljava_lang_String_ == null)
				cb_onParse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnParse_Ljava_lang_String_);
			return cb_onParse_Ljava_lang_String_;
		}

		static bool n_OnParse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lib.Sdk.Bean.IJsonListener __this = global::Java.Lang.Object.GetObject<global::Com.Lib.Sdk.Bean.IJsonListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnParse (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onParse_Ljava_lang_String_;
		public unsafe bool OnParse (string p0)
		{
			if (id_onParse_Ljava_lang_String_ == IntPtr.Zero)
				id_onParse_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onParse", "(Ljava/lang/String;)Z");
			// The Java string is a local reference made for this call and deleted right after
			// CallBooleanMethod returns, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onParse_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
