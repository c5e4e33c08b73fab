/*
 * Wraps a Java object that holds a DevInfo and an image path string, exposed as the virtual
 * properties Dev and ImgPath, which call the Java getter and setter methods through JNI. Method
 * IDs are looked up on first use and cached in statics, with the Java class resolved through
 * class_ref. When a managed subclass overrides a property, Java reaches that override through the
 * Get...Handler methods named in the Register attributes. These return cached delegates to the
 * static n_ callbacks, which map the Java this reference back to the managed instance and forward
 * to the property.
 */
using System;
using Android.Runtime;

namespace Com.Lib.MivoNex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lib.MivoNex']/class[@name='VideoInfo']"
	[global::Android.Runtime.Register ("com/lib/MivoNex/VideoInfo", DoNotGenerateAcw=true)]
	public class VideoInfo : global::Java.Lang.Object {



		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib.MivoNex']/class[@name='VideoInfo']/constructor[@name='VideoInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VideoInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means Java created the object and is only attaching this managed
			// peer, so nothing more is built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass is created from its own Java type, so Java calls reach its overrides.
				// Only the exact VideoInfo type uses id_ctor, which is looked up once and reused.
				if (GetType () != typeof (VideoInfo)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getDev;
		static IntPtr id_setDev_Lcom_lib_MivoNex_DevInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib.MivoNex']/class[@name='VideoInfo']/method[@name='getDev' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib.MivoNex']/class[@name='VideoInfo']/method[@name='setDev' and count(parameter)=1 and parameter[1][@type='com.lib.MivoNex.DevInfo']]"
		public virtual unsafe global::Com.Lib.MivoNex.DevInfo Dev {
			[Register ("getDev", "()Lcom/lib/MivoNex/DevInfo;", "GetGetDevHandler")]
			get {
				if (id_getDev == IntPtr.Zero)
					id_getDev = JNIEnv.GetMethodID (class_ref, "getDev", "()Lcom/lib/MivoNex/DevInfo;");
				try {

					// An exact VideoInfo uses a normal virtual call. For a subclass the call is
					// non-virtual on VideoInfo's Java class, so an override calling base.Dev
					// reaches Java getDev itself instead of dispatching back to the override and
					// recursing. That method ID is looked up on every such call, not cached.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Lib.MivoNex.DevInfo> (JNIEnv.CallObjectMethod (Handle, id_getDev), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Lib.MivoNex.DevInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDev", "()Lcom/lib/MivoNex/DevInfo;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDev", "(Lcom/lib/MivoNex/DevInfo;)V", "GetSetDev_Lcom_lib_MivoNex_DevInfo_Handler")]
			set {
				if (id_setDev_Lcom_lib_MivoNex_DevInfo_ == IntPtr.Zero)
					id_setDev_Lcom_lib_MivoNex_DevInfo_ = JNIEnv.GetMethodID (class_ref, "setDev", "(Lcom/lib/MivoNex/DevInfo;)V");
				try {
					// One-element JNI argument array on the stack holding the DevInfo's Java
					// reference for setDev; the same virtual or non-virtual choice as the getter
					// follows.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDev_Lcom_lib_MivoNex_DevInfo_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDev", "(Lcom/lib/MivoNex/DevInfo;)V"), __args);
				} finally {
				}
			}
		}
		
		static Delegate cb_getDev;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate once and keeps it in cb_getDev, a static, so it is not
		/// collected while Java can still call it.
		/// </summary>
		static Delegate GetGetDevHandler ()
		{
			if (cb_getDev == null)
				cb_getDev = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDev);
			return cb_getDev;
		}

		static IntPtr n_GetDev (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the Java caller.
			// ToLocalJniHandle makes a new local reference to the result, which Java receives as
			// the return value.
			global::Com.Lib.MivoNex.VideoInfo __this = global::Java.Lang.Object.GetObject<global::Com.Lib.MivoNex.VideoInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Dev);
		}
#pragma warning restore 0169

		static Delegate cb_setDev_Lcom_lib_MivoNex_DevInfo_;
#pragma warning disable 0169
		static Delegate GetSetDev_Lcom_lib_MivoNex_DevInfo_Handler ()
		{
			if (cb_setDev_Lcom_lib_MivoNex_DevInfo_ == null)
				cb_setDev_Lcom_lib_MivoNex_DevInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDev_Lcom_lib_MivoNex_DevInfo_);
			return cb_setDev_Lcom_lib_MivoNex_DevInfo_;
		}

		static void n_SetDev_Lcom_lib_MivoNex_DevInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dev)
		{
			global::Com.Lib.MivoNex.VideoInfo __this = global::Java.Lang.Object.GetObject<global::Com.Lib.MivoNex.VideoInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming DevInfo reference also belongs to the caller, so it is wrapped without
			// taking ownership before going to the Dev setter, which may be overridden.
			global::Com.Lib.MivoNex.DevInfo dev = global::Java.Lang.Object.GetObject<global::Com.Lib.MivoNex.DevInfo> (native_dev, JniHandleOwnership.DoNotTransfer);
			__this.Dev = dev;
		}
#pragma warning restore 0169

		static IntPtr id_getImgPath;
		static IntPtr id_setImgPath_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib.MivoNex']/class[@name='VideoInfo']/method[@name='getImgPath' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib.MivoNex']/class[@name='VideoInfo']/method[@name='setImgPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string ImgPath {
			[Register ("getImgPath", "()Ljava/lang/String;", "GetGetImgPathHandler")]
			get {
				if (id_getImgPath == IntPtr.Zero)
					id_getImgPath = JNIEnv.GetMethodID (class_ref, "getImgPath", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getImgPath), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImgPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setImgPath", "(Ljava/lang/String;)V", "GetSetImgPath_Ljava_lang_String_Handler")]
			set {
				if (id_setImgPath_Ljava_lang_String_ == IntPtr.Zero)
					id_setImgPath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setImgPath", "(Ljava/lang/String;)V");
				// NewString makes a Java string local reference for the argument. Finally deletes
				// it after the call, including when the call throws, so repeated sets leave no
				// local references behind.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setImgPath_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImgPath", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		static Delegate cb_getImgPath;
#pragma warning disable 0169
		static Delegate GetGetImgPathHandler ()
		{
			if (cb_getImgPath == null)
				cb_getImgPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImgPath);
			return cb_getImgPath;
		}

		static IntPtr n_GetImgPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lib.MivoNex.VideoInfo __this = global::Java.Lang.Object.GetObject<global::Com.Lib.MivoNex.VideoInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed path becomes a new Java string whose local reference is handed back to
			// Java as the getter result.
			return JNIEnv.NewString (__this.ImgPath);
		}
#pragma warning restore 0169

		static Delegate cb_setImgPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetImgPath_Ljava_lang_String_Handler ()
		{
			if (cb_setImgPath_Ljava_lang_String_ == null)
				cb_setImgPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImgPath_Ljava_lang_String_);
			return cb_setImgPath_Ljava_lang_String_;
		}

		static void n_SetImgPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imgPath)
		{
			global::Com.Lib.MivoNex.VideoInfo __this = global::Java.Lang.Object.GetObject<global::Com.Lib.MivoNex.VideoInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer builds a managed string from the Java string and leaves
			// the caller's reference untouched.
			string imgPath = JNIEnv.GetString (native_imgPath, JniHandleOwnership.DoNotTransfer);
			__this.ImgPath = imgPath;
		}
#pragma warning restore 0169

		/// <summary>
		/// FindClass fills java_class_handle on first use and returns it afterwards. The
		/// constructor and both properties resolve their method IDs against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/lib/MivoNex/VideoInfo", ref java_class_handle); }
		}

		/// <summary>
		/// Dev and ImgPath compare against ThresholdType and call on ThresholdClass when choosing
		/// between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoInfo); }
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java VideoInfo reference; transfer says whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected VideoInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
