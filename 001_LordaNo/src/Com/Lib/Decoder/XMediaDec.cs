/*
 * Wraps the Java class com/lib/decoder/XMediaDec for C#. It holds the registered status constants,
 * the static members NewDecoder, the four-argument Decode and DestoryDecoder, which take or return
 * an int id, and instance members that act on the Java object behind Handle. Every member caches
 * its JNI method ID in a static field on first use. Each virtual member is paired with a static n_
 * callback and a Get…Handler, so a call arriving from Java is routed to the C# virtual and reaches
 * any override. Array arguments are copied into fresh Java arrays, and after the call their Java
 * contents are copied back into the caller's arrays, so writes made on the Java side become
 * visible in C#.
 */
using System;

using Android.Runtime;

namespace Com.Lib.Decoder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lib.decoder']/class[@name='XMediaDec']"
	[global::Android.Runtime.Register ("com/lib/decoder/XMediaDec", DoNotGenerateAcw=true)]
	public partial class XMediaDec : global::Java.Lang.Object {

		/// <summary>
		/// Each constant carries the value of the Java field registered under the given name.
		/// EDecOk is 0 and every error code is negative, from -1 for start down to -1000 for init.
		/// </summary>
		[global::Android.Runtime.Register ("E_DEC_ERROR_GET_INPUT")]
		public const int EDecErrorGetInput = -2;

		[global::Android.Runtime.Register ("E_DEC_ERROR_INIT")]
		public const int EDecErrorInit = -1000;

		[global::Android.Runtime.Register ("E_DEC_ERROR_INPUT")]
		public const int EDecErrorInput = -3;

		[global::Android.Runtime.Register ("E_DEC_ERROR_OUTPUT")]
		public const int EDecErrorOutput = -4;

		[global::Android.Runtime.Register ("E_DEC_ERROR_START")]
		public const int EDecErrorStart = -1;

		[global::Android.Runtime.Register ("E_DEC_OK")]
		public const int EDecOk = 0;

		/// <summary>
		/// Cache for the Java class handle, filled by FindClass on the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass("com/lib/decoder/XMediaDec", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used below to detect a C# subclass (GetType () != ThresholdType) and to make nonvirtual
		/// calls on this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XMediaDec); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns it.
		/// </summary>
		protected XMediaDec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib.decoder']/class[@name='XMediaDec']/constructor[@name='XMediaDec' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public XMediaDec () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle already exists, so a Java-created object does not get a
			// second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass is created through its own type, so its Java peer class is
				// constructed instead of a plain XMediaDec.
				if (GetType () != typeof (XMediaDec)) {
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

		/// <summary>
		/// Holds the delegate once it is built, so the same instance is handed out on every
		/// registration and stays referenced.
		/// </summary>
		static Delegate cb_GetHeight;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Height names this handler; the runtime calls it when Java's
		/// GetHeight must be bound to n_GetHeight.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_GetHeight == null)
				cb_GetHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_GetHeight;
		}

		/// <summary>
		/// Entered from Java: finds the C# wrapper for the Java this without taking ownership, then
		/// reads the virtual Height, so a C# override answers the Java call.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lib.Decoder.XMediaDec __this = global::Java.Lang.Object.GetObject<global::Com.Lib.Decoder.XMediaDec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		static IntPtr id_GetHeight;
		public virtual int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lib.decoder']/class[@name='XMediaDec']/method[@name='GetHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("GetHeight", "()I", "GetGetHeightHandler")]
			get {
				// The method ID is looked up once and then reused for every call on the exact
				// type.
				if (id_GetHeight == IntPtr.Zero)
					id_GetHeight = JNIEnv.GetMethodID (class_ref, "GetHeight", "()I");
				try {
					// For the exact type, a normal virtual Java call is made. For a subclass, the
					// Java GetHeight of ThresholdClass is called nonvirtually, so the Java body
					// runs instead of being dispatched back to n_GetHeight and the C# override
					// again. That branch looks up its ID on each call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_GetHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetHeight", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Width follows the same callback, handler and dispatch pattern as Height, with its own
		/// cached delegate and method ID.
		/// </summary>
		static Delegate cb_GetWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_GetWidth == null)
				cb_GetWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_GetWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lib.Decoder.XMediaDec __this = global::Java.Lang.Object.GetObject<global::Com.Lib.Decoder.XMediaDec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		static IntPtr id_GetWidth;
		public virtual int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lib.decoder']/class[@name='XMediaDec']/method[@name='GetWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("GetWidth", "()I", "GetGetWidthHandler")]
			get {
				if (id_GetWidth == IntPtr.Zero)
					id_GetWidth = JNIEnv.GetMethodID (class_ref, "GetWidth", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_GetWidth);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetWidth", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_CloseDec;
#pragma warning disable 0169
		static Delegate GetCloseDecHandler ()
		{
			if (cb_CloseDec == null)
				cb_CloseDec = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseDec);
			return cb_CloseDec;
		}

		/// <summary>
		/// Lets a Java call to CloseDec reach a C# override of CloseDec.
		/// </summary>
		static void n_CloseDec (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lib.Decoder.XMediaDec __this = global::Java.Lang.Object.GetObject<global::Com.Lib.Decoder.XMediaDec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseDec ();
		}
#pragma warning restore 0169

		static IntPtr id_CloseDec;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib.decoder']/class[@name='XMediaDec']/method[@name='CloseDec' and count(parameter)=0]"
		[global::Android.Runtime.Register ("CloseDec", "()V", "GetCloseDecHandler")]
		public virtual void CloseDec ()
		{
			if (id_CloseDec == IntPtr.Zero)
				id_CloseDec = JNIEnv.GetMethodID (class_ref, "CloseDec", "()V");
			try {

				// Same exact-type versus subclass split as Height, using the void call variants.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_CloseDec);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CloseDec", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Static overload with an extra int id; it has no callback or handler, because a static
		/// method cannot be overridden.
		/// </summary>
		static IntPtr id_Decode_IarrayIarrayIarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib.decoder']/class[@name='XMediaDec']/method[@name='Decode' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int[]'] and parameter[3][@type='int[]'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("Decode", "(I[I[I[B)[B", "")]
		public static unsafe byte[] Decode (int nId, int[] nDecRet, int[] pFrameInfo, byte[] pBuffer)
		{
			if (id_Decode_IarrayIarrayIarrayB == IntPtr.Zero)
				id_Decode_IarrayIarrayIarrayB = JNIEnv.GetStaticMethodID (class_ref, "Decode", "(I[I[I[B)[B");
			// Each array gets a new Java array holding a copy of its contents; this happens before
			// the try, so the finally can copy back and release it.
			IntPtr native_nDecRet = JNIEnv.NewArray (nDecRet);
			IntPtr native_pFrameInfo = JNIEnv.NewArray (pFrameInfo);
			IntPtr native_pBuffer = JNIEnv.NewArray (pBuffer);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (nId);
				__args [1] = new JValue (native_nDecRet);
				__args [2] = new JValue (native_pFrameInfo);
				__args [3] = new JValue (native_pBuffer);
				// The returned Java array is copied into a new C# byte[], and TransferLocalRef
				// hands the returned local reference to GetArray to release.
				byte[] __result = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_Decode_IarrayIarrayIarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __result;
			} finally {
				// The copy-back sits in the finally block, so it runs even when the Java call
				// throws. For example, a value Java writes into nDecRet[0] appears in the caller's
				// nDecRet[0] after return. Null arrays skip both the copy and the delete.
				if (nDecRet != null) {
					JNIEnv.CopyArray (native_nDecRet, nDecRet);
					JNIEnv.DeleteLocalRef (native_nDecRet);
				}
				if (pFrameInfo != null) {
					JNIEnv.CopyArray (native_pFrameInfo, pFrameInfo);
					JNIEnv.DeleteLocalRef (native_pFrameInfo);
				}
				if (pBuffer != null) {
					JNIEnv.CopyArray (native_pBuffer, pBuffer);
					JNIEnv.DeleteLocalRef (native_pBuffer);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument instance Decode, built once by the handler below.
		/// </summary>
		static Delegate cb_Decode_arrayIarrayIarrayB;
#pragma warning disable 0169
		static Delegate GetDecode_arrayIarrayIarrayBHandler ()
		{
			if (cb_Decode_arrayIarrayIarrayB == null)
				cb_Decode_arrayIarrayIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Decode_arrayIarrayIarrayB);
			return cb_Decode_arrayIarrayIarrayB;
		}

		/// <summary>
		/// Entered from Java: the Java arrays are copied into C# arrays without taking ownership,
		/// the virtual Decode runs, and its result is turned into a new Java array for the caller.
		/// </summary>
		static IntPtr n_Decode_arrayIarrayIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_nDecRet, IntPtr native_pFrameInfo, IntPtr native_pBuffer)
		{
			global::Com.Lib.Decoder.XMediaDec __this = global::Java.Lang.Object.GetObject<global::Com.Lib.Decoder.XMediaDec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] p0 = (int[]) JNIEnv.GetArray (native_nDecRet, JniHandleOwnership.DoNotTransfer, typeof (int));
			int[] p1 = (int[]) JNIEnv.GetArray (native_pFrameInfo, JniHandleOwnership.DoNotTransfer, typeof (int));
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_pBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is converted before the copy-back, so the returned array is built while
			// the input arrays still hold the override's writes.
			IntPtr __ret = JNIEnv.NewArray (__this.Decode (p0, p1, p2));
			// Copies the C# arrays back into the caller's Java arrays, so changes made by the C#
			// override reach the Java side.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_nDecRet);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_pFrameInfo);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_pBuffer);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_Decode_arrayIarrayIarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib.decoder']/class[@name='XMediaDec']/method[@name='Decode' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int[]'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("Decode", "([I[I[B)[B", "GetDecode_arrayIarrayIarrayBHandler")]
		public virtual unsafe byte[] Decode (int[] nDecRet, int[] pFrameInfo, byte[] pBuffer)
		{
			if (id_Decode_arrayIarrayIarrayB == IntPtr.Zero)
				id_Decode_arrayIarrayIarrayB = JNIEnv.GetMethodID (class_ref, "Decode", "([I[I[B)[B");
			IntPtr native_nDecRet = JNIEnv.NewArray (nDecRet);
			IntPtr native_pFrameInfo = JNIEnv.NewArray (pFrameInfo);
			IntPtr native_pBuffer = JNIEnv.NewArray (pBuffer);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_nDecRet);
				__args [1] = new JValue (native_pFrameInfo);
				__args [2] = new JValue (native_pBuffer);

				byte[] __result;
				// For a subclass, the nonvirtual call runs Java's Decode itself, so a C# override
				// calling base.Decode does not loop back into itself.
				if (GetType () == ThresholdType)
					__result = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_Decode_arrayIarrayIarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__result = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Decode", "([I[I[B)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __result;
			} finally {
				// Copies back the Java-side changes, as in the static overload.
				if (nDecRet != null) {
					JNIEnv.CopyArray (native_nDecRet, nDecRet);
					JNIEnv.DeleteLocalRef (native_nDecRet);
				}
				if (pFrameInfo != null) {
					JNIEnv.CopyArray (native_pFrameInfo, pFrameInfo);
					JNIEnv.DeleteLocalRef (native_pFrameInfo);
				}
				if (pBuffer != null) {
					JNIEnv.CopyArray (native_pBuffer, pBuffer);
					JNIEnv.DeleteLocalRef (native_pBuffer);
				}
			}
		}

		/// <summary>
		/// Static void call taking only the int id; it does nothing on the C# side beyond
		/// forwarding that id to Java.
		/// </summary>
		static IntPtr id_DestoryDecoder_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib.decoder']/class[@name='XMediaDec']/method[@name='DestoryDecoder' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("DestoryDecoder", "(I)V", "")]
		public static unsafe void DestoryDecoder (int nId)
		{
			if (id_DestoryDecoder_I == IntPtr.Zero)
				id_DestoryDecoder_I = JNIEnv.GetStaticMethodID (class_ref, "DestoryDecoder", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (nId);
				JNIEnv.CallStaticVoidMethod (class_ref, id_DestoryDecoder_I, __args);
			} finally {
			}
		}

		static Delegate cb_InputData_arrayIarrayB;
#pragma warning disable 0169
		static Delegate GetInputData_arrayIarrayBHandler ()
		{
			if (cb_InputData_arrayIarrayB == null)
				cb_InputData_arrayIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_InputData_arrayIarrayB);
			return cb_InputData_arrayIarrayB;
		}

		/// <summary>
		/// Same round trip as n_Decode: Java arrays become C# copies, the virtual InputData runs,
		/// and any changes are written back to the Java arrays before the int result returns.
		/// </summary>
		static int n_InputData_arrayIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pFrameInfo, IntPtr native_pBuffer)
		{
			global::Com.Lib.Decoder.XMediaDec __this = global::Java.Lang.Object.GetObject<global::Com.Lib.Decoder.XMediaDec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] p0 = (int[]) JNIEnv.GetArray (native_pFrameInfo, JniHandleOwnership.DoNotTransfer, typeof (int));
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_pBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.InputData (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_pFrameInfo);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_pBuffer);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_InputData_arrayIarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib.decoder']/class[@name='XMediaDec']/method[@name='InputData' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("InputData", "([I[B)I", "GetInputData_arrayIarrayBHandler")]
		public virtual unsafe int InputData (int[] pFrameInfo, byte[] pBuffer)
		{
			if (id_InputData_arrayIarrayB == IntPtr.Zero)
				id_InputData_arrayIarrayB = JNIEnv.GetMethodID (class_ref, "InputData", "([I[B)I");
			// pFrameInfo and pBuffer are copied into Java arrays; the finally copies them back, so
			// Java writes to either array reach the caller.
			IntPtr native_pFrameInfo = JNIEnv.NewArray (pFrameInfo);
			IntPtr native_pBuffer = JNIEnv.NewArray (pBuffer);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_pFrameInfo);
				__args [1] = new JValue (native_pBuffer);
				int __result;
				// The exact-type call is virtual; for a subclass, Java's own InputData is called
				// nonvirtually.
				if (GetType () == ThresholdType)
					__result = JNIEnv.CallIntMethod  (Handle, id_InputData_arrayIarrayB, __args);
				else
					__result =  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "InputData", "([I[B)I"), __args);
				return __result;
			} finally {
				if (pFrameInfo != null) {
					JNIEnv.CopyArray (native_pFrameInfo, pFrameInfo);
					JNIEnv.DeleteLocalRef (native_pFrameInfo);
				}
				if (pBuffer != null) {
					JNIEnv.CopyArray (native_pBuffer, pBuffer);
					JNIEnv.DeleteLocalRef (native_pBuffer);
				}
			}
		}

		/// <summary>
		/// Static call with no arguments; returns the Java int result as is, with no marshalling
		/// needed.
		/// </summary>
		static IntPtr id_NewDecoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib.decoder']/class[@name='XMediaDec']/method[@name='NewDecoder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("NewDecoder", "()I", "")]
		public static int NewDecoder ()
		{
			if (id_NewDecoder == IntPtr.Zero)
				id_NewDecoder = JNIEnv.GetStaticMethodID (class_ref, "NewDecoder", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_NewDecoder);
			} finally {
			}
		}

		static Delegate cb_SetSurfacTexture_Landroid_graphics_SurfaceTexture_;
#pragma warning disable 0169
		static Delegate GetSetSurfacTexture_Landroid_graphics_SurfaceTexture_Handler ()
		{
			if (cb_SetSurfacTexture_Landroid_graphics_SurfaceTexture_ == null)
				cb_SetSurfacTexture_Landroid_graphics_SurfaceTexture_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSurfacTexture_Landroid_graphics_SurfaceTexture_);
			return cb_SetSurfacTexture_Landroid_graphics_SurfaceTexture_;
		}

		static void n_SetSurfacTexture_Landroid_graphics_SurfaceTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_videoTexture)
		{
			global::Com.Lib.Decoder.XMediaDec __this = global::Java.Lang.Object.GetObject<global::Com.Lib.Decoder.XMediaDec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java SurfaceTexture without taking ownership, because the Java
			// caller still holds that reference.
			global::Android.Graphics.SurfaceTexture p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_videoTexture, JniHandleOwnership.DoNotTransfer);
			__this.SetSurfacTexture (p0);
		}
#pragma warning restore 0169

		static IntPtr id_SetSurfacTexture_Landroid_graphics_SurfaceTexture_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib.decoder']/class[@name='XMediaDec']/method[@name='SetSurfacTexture' and count(parameter)=1 and parameter[1][@type='android.graphics.SurfaceTexture']]"
		[global::Android.Runtime.Register ("SetSurfacTexture", "(Landroid/graphics/SurfaceTexture;)V", "GetSetSurfacTexture_Landroid_graphics_SurfaceTexture_Handler")]
		public virtual unsafe void SetSurfacTexture (global::Android.Graphics.SurfaceTexture videoTexture)
		{
			if (id_SetSurfacTexture_Landroid_graphics_SurfaceTexture_ == IntPtr.Zero)
				id_SetSurfacTexture_Landroid_graphics_SurfaceTexture_ = JNIEnv.GetMethodID (class_ref, "SetSurfacTexture", "(Landroid/graphics/SurfaceTexture;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The SurfaceTexture is passed as its Java object reference, so no array or string
				// conversion is needed and the finally has nothing to release.
				__args [0] = new JValue (videoTexture);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetSurfacTexture_Landroid_graphics_SurfaceTexture_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetSurfacTexture", "(Landroid/graphics/SurfaceTexture;)V"), __args);
			} finally {
			}
		}

	}
}
