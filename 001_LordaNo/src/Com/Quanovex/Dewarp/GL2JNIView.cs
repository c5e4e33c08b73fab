/*
 * Wraps an existing Java view class so managed code can create it, call its methods and override
 * them. Managed calls go out through JNI method IDs that are looked up once and cached in static
 * fields. Java calls come back through static n_ callbacks, which turn raw handles into managed
 * objects before calling the virtual managed methods. The class implements ISensorEventListener,
 * so it can be handed to Android sensor APIs directly. The nested FecType wraps a Java enum:
 * static properties read its constants, and ValueOf and Values call the enum's own static methods.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace Com.Quanovex.Dewarp {
	/// <summary>
	/// DoNotGenerateAcw is set because the Java class already exists, so no extra Java wrapper is
	/// made for this exact type; managed subclasses of it still get their own.
	/// </summary>
	[global::Android.Runtime.Register ("com/quanovex/dewarp/GL2JNIView", DoNotGenerateAcw=true)]
	public class GL2JNIView : global::Android.Opengl.GLSurfaceView, global::Android.Hardware.ISensorEventListener {
		/// <summary>
		/// JNI class handle shared by every instance; FindClass fills it on the first use of
		/// class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// The first read looks the class up by its JNI name and stores it in java_class_handle,
		/// and later reads reuse that handle; every method ID lookup below uses it.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/quanovex/dewarp/GL2JNIView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the call methods below whether this object is
		/// exactly GL2JNIView or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When GetType() equals this type the object is a plain GL2JNIView, and calls can use
		/// normal Java virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GL2JNIView); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// this wrapper takes over the JNI reference.
		/// </summary>
		protected GL2JNIView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the one-argument overload, cached after the first plain GL2JNIView is
		/// built.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='GL2JNIView']/constructor[@name='GL2JNIView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe GL2JNIView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this wrapper is being
			// attached to it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;
		
			try {
				// The JNI argument block lives on the stack, and its order must match the
				// "(Landroid/content/Context;)V" signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				// A managed subclass needs its own Java peer class, so the instance is created
				// from GetType() and not from the fixed GL2JNIView class.
				if (GetType () != typeof (GL2JNIView)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and the constructor call are separate steps, and SetHandle runs
					// between them, so callbacks made while the Java constructor runs can already
					// find this object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Looked up only when still zero, so repeated constructions skip the JNI lookup.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				// TransferLocalRef hands the new local reference to this wrapper, which becomes
				// its owner.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Constructor ID for the four-argument overload, cached the same way as the one-argument
		/// ID.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_ZII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='GL2JNIView']/constructor[@name='GL2JNIView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;ZII)V", "")]
		public unsafe GL2JNIView (global::Android.Content.Context context, bool translucent, int depth, int stencil) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
		
			try {
				// Four slots in the order of "(Landroid/content/Context;ZII)V": context,
				// translucent as a boolean, then depth and stencil as ints.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (context);
				__args [1] = new JValue (translucent);
				__args [2] = new JValue (depth);
				__args [3] = new JValue (stencil);
				// Same subclass split as the one-argument constructor; only the signature and
				// argument block differ.
				if (GetType () != typeof (GL2JNIView)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;ZII)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ZII)V", __args);
					return;
				}

				// Cached separately from the one-argument ID because each overload has its own JNI
				// method ID.
				if (id_ctor_Landroid_content_Context_ZII == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ZII = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ZII)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ZII, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ZII, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate, built on demand by the handler method whose name the Register
		/// attribute gives.
		/// </summary>
		static Delegate cb_change_RawPicture_Size_Landroid_view_SurfaceView_II;
#pragma warning disable 0169
		/// <summary>
		/// Built once; JNINativeWrapper.CreateDelegate wraps n_Change_RawPicture_Size so that an
		/// exception thrown in managed code is passed back to Java and does not cross the native
		/// boundary unhandled.
		/// </summary>
		static Delegate GetChange_RawPicture_Size_Landroid_view_SurfaceView_IIHandler ()
		{
			if (cb_change_RawPicture_Size_Landroid_view_SurfaceView_II == null)
				cb_change_RawPicture_Size_Landroid_view_SurfaceView_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Change_RawPicture_Size_Landroid_view_SurfaceView_II);
			return cb_change_RawPicture_Size_Landroid_view_SurfaceView_II;
		}

		/// <summary>
		/// Entry point when Java calls change_RawPicture_Size on an object whose managed subclass
		/// overrides it; width and height arrive as plain ints and are passed on unchanged.
		/// </summary>
		static void n_Change_RawPicture_Size_Landroid_view_SurfaceView_II (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int width, int height)
		{
			// DoNotTransfer is used because the handles passed by JNI stay owned by the caller for
			// the length of the call.
			GL2JNIView __this = global::Java.Lang.Object.GetObject<GL2JNIView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.SurfaceView? view = global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			__this.Change_RawPicture_Size (view!, width, height);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual call path; the subclass path below looks its ID up on each
		/// call instead.
		/// </summary>
		static IntPtr id_change_RawPicture_Size_Landroid_view_SurfaceView_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='GL2JNIView']/method[@name='change_RawPicture_Size' and count(parameter)=3 and parameter[1][@type='android.view.SurfaceView'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("change_RawPicture_Size", "(Landroid/view/SurfaceView;II)V", "GetChange_RawPicture_Size_Landroid_view_SurfaceView_IIHandler")]
		public virtual unsafe void Change_RawPicture_Size (global::Android.Views.SurfaceView view, int width, int height)
		{
			if (id_change_RawPicture_Size_Landroid_view_SurfaceView_II == IntPtr.Zero)
				id_change_RawPicture_Size_Landroid_view_SurfaceView_II = JNIEnv.GetMethodID (class_ref, "change_RawPicture_Size", "(Landroid/view/SurfaceView;II)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (view);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);
			// For a managed subclass that overrides this method and calls base, a Java virtual
			// call would send control back into that override and recurse, so the Java
			// implementation is called nonvirtually on ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_change_RawPicture_Size_Landroid_view_SurfaceView_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "change_RawPicture_Size", "(Landroid/view/SurfaceView;II)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the parameterless cleanUp callback.
		/// </summary>
		static Delegate cb_cleanUp;
#pragma warning disable 0169
		/// <summary>
		/// Created on the first request, then the same delegate is returned.
		/// </summary>
		static Delegate GetCleanUpHandler ()
		{
			if (cb_cleanUp == null)
				cb_cleanUp = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CleanUp);
			return cb_cleanUp;
		}

		/// <summary>
		/// Takes no arguments beyond the JNI environment and the receiver, so only the receiver is
		/// converted before CleanUp runs.
		/// </summary>
		static void n_CleanUp (IntPtr jnienv, IntPtr native__this)
		{
			GL2JNIView __this = global::Java.Lang.Object.GetObject<GL2JNIView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CleanUp ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java cleanUp method, found with the "()V" signature.
		/// </summary>
		static IntPtr id_cleanUp;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='GL2JNIView']/method[@name='cleanUp' and count(parameter)=0]"
		[Register ("cleanUp", "()V", "GetCleanUpHandler")]
		public virtual void CleanUp ()
		{
			if (id_cleanUp == IntPtr.Zero)
				id_cleanUp = JNIEnv.GetMethodID (class_ref, "cleanUp", "()V");
			try {
			// No argument block is needed, so the call passes only the handle and method ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cleanUp);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cleanUp", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for midPoint, which takes a PointF and a MotionEvent and returns nothing.
		/// </summary>
		static Delegate cb_midPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetMidPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_midPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_ == null)
				cb_midPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MidPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_);
			return cb_midPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Both object arguments are wrapped before MidPoint runs; the method returns void, so any
		/// result has to reach the caller through the PointF object itself.
		/// </summary>
		static void n_MidPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point, IntPtr native_e)
		{
			GL2JNIView __this = global::Java.Lang.Object.GetObject<GL2JNIView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.PointF? point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer)!;
			__this.MidPoint (point!, e!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of midPoint with the PointF-then-MotionEvent signature.
		/// </summary>
		static IntPtr id_midPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='GL2JNIView']/method[@name='midPoint' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.view.MotionEvent']]"
		[Register ("midPoint", "(Landroid/graphics/PointF;Landroid/view/MotionEvent;)V", "GetMidPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void MidPoint (global::Android.Graphics.PointF point, global::Android.Views.MotionEvent e)
		{
			if (id_midPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_midPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "midPoint", "(Landroid/graphics/PointF;Landroid/view/MotionEvent;)V");
			try {
				// Two object slots in signature order: point first, then the motion event.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (point);
				__args [1] = new JValue (e);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_midPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "midPoint", "(Landroid/graphics/PointF;Landroid/view/MotionEvent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the sensor-accuracy callback required by ISensorEventListener.
		/// </summary>
		static Delegate cb_onAccuracyChanged_Landroid_hardware_Sensor_I;
#pragma warning disable 0169
		static Delegate GetOnAccuracyChanged_Landroid_hardware_Sensor_IHandler ()
		{
			if (cb_onAccuracyChanged_Landroid_hardware_Sensor_I == null)
				cb_onAccuracyChanged_Landroid_hardware_Sensor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnAccuracyChanged_Landroid_hardware_Sensor_I);
			return cb_onAccuracyChanged_Landroid_hardware_Sensor_I;
		}

		/// <summary>
		/// The accuracy reaches this callback as a raw JNI int.
		/// </summary>
		static void n_OnAccuracyChanged_Landroid_hardware_Sensor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_arg0, int native_arg1)
		{
			GL2JNIView __this = global::Java.Lang.Object.GetObject<GL2JNIView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Hardware.Sensor? arg0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Sensor> (native_arg0, JniHandleOwnership.DoNotTransfer)!;
			// Cast straight to SensorStatus with no range check, so an int with no named member
			// still comes through as that numeric value.
			global::Android.Hardware.SensorStatus arg1 = (global::Android.Hardware.SensorStatus) native_arg1;
			__this.OnAccuracyChanged (arg0!, arg1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID using the Java signature, where the accuracy is an int and not the managed
		/// enum.
		/// </summary>
		static IntPtr id_onAccuracyChanged_Landroid_hardware_Sensor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='GL2JNIView']/method[@name='onAccuracyChanged' and count(parameter)=2 and parameter[1][@type='android.hardware.Sensor'] and parameter[2][@type='int']]"
		[Register ("onAccuracyChanged", "(Landroid/hardware/Sensor;I)V", "GetOnAccuracyChanged_Landroid_hardware_Sensor_IHandler")]
		public virtual unsafe void OnAccuracyChanged (global::Android.Hardware.Sensor arg0, [global::Android.Runtime.GeneratedEnum] global::Android.Hardware.SensorStatus arg1)
		{
			if (id_onAccuracyChanged_Landroid_hardware_Sensor_I == IntPtr.Zero)
				id_onAccuracyChanged_Landroid_hardware_Sensor_I = JNIEnv.GetMethodID (class_ref, "onAccuracyChanged", "(Landroid/hardware/Sensor;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (arg0);
				// The enum is cast back to int because the Java method takes a plain int.
				__args [1] = new JValue ((int) arg1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onAccuracyChanged_Landroid_hardware_Sensor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAccuracyChanged", "(Landroid/hardware/Sensor;I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the sensor-reading callback from ISensorEventListener.
		/// </summary>
		static Delegate cb_onSensorChanged_Landroid_hardware_SensorEvent_;
#pragma warning disable 0169
		static Delegate GetOnSensorChanged_Landroid_hardware_SensorEvent_Handler ()
		{
			if (cb_onSensorChanged_Landroid_hardware_SensorEvent_ == null)
				cb_onSensorChanged_Landroid_hardware_SensorEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSensorChanged_Landroid_hardware_SensorEvent_);
			return cb_onSensorChanged_Landroid_hardware_SensorEvent_;
		}

		/// <summary>
		/// Turns the SensorEvent handle into its managed wrapper and passes it to OnSensorChanged.
		/// </summary>
		static void n_OnSensorChanged_Landroid_hardware_SensorEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			GL2JNIView __this = global::Java.Lang.Object.GetObject<GL2JNIView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Hardware.SensorEvent? e = global::Java.Lang.Object.GetObject<global::Android.Hardware.SensorEvent> (native_e, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSensorChanged (e!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of onSensorChanged with the single SensorEvent parameter.
		/// </summary>
		static IntPtr id_onSensorChanged_Landroid_hardware_SensorEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='GL2JNIView']/method[@name='onSensorChanged' and count(parameter)=1 and parameter[1][@type='android.hardware.SensorEvent']]"
		[Register ("onSensorChanged", "(Landroid/hardware/SensorEvent;)V", "GetOnSensorChanged_Landroid_hardware_SensorEvent_Handler")]
		public virtual unsafe void OnSensorChanged (global::Android.Hardware.SensorEvent e)
		{
			if (id_onSensorChanged_Landroid_hardware_SensorEvent_ == IntPtr.Zero)
				id_onSensorChanged_Landroid_hardware_SensorEvent_ = JNIEnv.GetMethodID (class_ref, "onSensorChanged", "(Landroid/hardware/SensorEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (e);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onSensorChanged_Landroid_hardware_SensorEvent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSensorChanged", "(Landroid/hardware/SensorEvent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setAlwaysScroll, whose only argument is a boolean.
		/// </summary>
		static Delegate cb_setAlwaysScroll_Z;
#pragma warning disable 0169
		static Delegate GetSetAlwaysScroll_ZHandler ()
		{
			if (cb_setAlwaysScroll_Z == null)
				cb_setAlwaysScroll_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAlwaysScroll_Z);
			return cb_setAlwaysScroll_Z;
		}

		/// <summary>
		/// The JNI boolean is received directly as a managed bool, so no conversion step is needed.
		/// </summary>
		static void n_SetAlwaysScroll_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			GL2JNIView __this = global::Java.Lang.Object.GetObject<GL2JNIView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAlwaysScroll (enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setAlwaysScroll, matched by the "(Z)V" signature.
		/// </summary>
		static IntPtr id_setAlwaysScroll_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='GL2JNIView']/method[@name='setAlwaysScroll' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAlwaysScroll", "(Z)V", "GetSetAlwaysScroll_ZHandler")]
		public virtual unsafe void SetAlwaysScroll (bool enable)
		{
			if (id_setAlwaysScroll_Z == IntPtr.Zero)
				id_setAlwaysScroll_Z = JNIEnv.GetMethodID (class_ref, "setAlwaysScroll", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (enable);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAlwaysScroll_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlwaysScroll", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setFecParams, which takes a FecType constant and a FecCenter object.
		/// </summary>
		static Delegate cb_setFecParams_Lcom_quanovex_dewarp_GL2JNIView_FecType_Lcom_quanovex_dewarp_FecCenter_;
#pragma warning disable 0169
		static Delegate GetSetFecParams_Lcom_quanovex_dewarp_GL2JNIView_FecType_Lcom_quanovex_dewarp_FecCenter_Handler ()
		{
			if (cb_setFecParams_Lcom_quanovex_dewarp_GL2JNIView_FecType_Lcom_quanovex_dewarp_FecCenter_ == null)
				cb_setFecParams_Lcom_quanovex_dewarp_GL2JNIView_FecType_Lcom_quanovex_dewarp_FecCenter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFecParams_Lcom_quanovex_dewarp_GL2JNIView_FecType_Lcom_quanovex_dewarp_FecCenter_);
			return cb_setFecParams_Lcom_quanovex_dewarp_GL2JNIView_FecType_Lcom_quanovex_dewarp_FecCenter_;
		}

		/// <summary>
		/// Both arguments are Java objects, so both handles are wrapped before the managed override
		/// is called.
		/// </summary>
		static void n_SetFecParams_Lcom_quanovex_dewarp_GL2JNIView_FecType_Lcom_quanovex_dewarp_FecCenter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_center)
		{
			GL2JNIView __this = global::Java.Lang.Object.GetObject<GL2JNIView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FecType is the nested enum wrapper, so this value is one of the Java enum constants.
			global::Com.Quanovex.Dewarp.GL2JNIView.FecType? type = global::Java.Lang.Object.GetObject<global::Com.Quanovex.Dewarp.GL2JNIView.FecType> (native_type, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Quanovex.Dewarp.FecCenter? center = global::Java.Lang.Object.GetObject<global::Com.Quanovex.Dewarp.FecCenter> (native_center, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFecParams (type!, center!);
		}
#pragma warning restore 0169

		/// <summary>
		/// The nested enum appears as GL2JNIView$FecType in the JNI signature, with $ joining the
		/// outer and inner class names.
		/// </summary>
		static IntPtr id_setFecParams_Lcom_quanovex_dewarp_GL2JNIView_FecType_Lcom_quanovex_dewarp_FecCenter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='GL2JNIView']/method[@name='setFecParams' and count(parameter)=2 and parameter[1][@type='GL2JNIView.FecType'] and parameter[2][@type='FecCenter']]"
		[Register ("setFecParams", "(Lcom/quanovex/dewarp/GL2JNIView$FecType;Lcom/quanovex/dewarp/FecCenter;)V", "GetSetFecParams_Lcom_quanovex_dewarp_GL2JNIView_FecType_Lcom_quanovex_dewarp_FecCenter_Handler")]
		public virtual unsafe void SetFecParams (global::Com.Quanovex.Dewarp.GL2JNIView.FecType type, global::Com.Quanovex.Dewarp.FecCenter center)
		{
			if (id_setFecParams_Lcom_quanovex_dewarp_GL2JNIView_FecType_Lcom_quanovex_dewarp_FecCenter_ == IntPtr.Zero)
				id_setFecParams_Lcom_quanovex_dewarp_GL2JNIView_FecType_Lcom_quanovex_dewarp_FecCenter_ = JNIEnv.GetMethodID (class_ref, "setFecParams", "(Lcom/quanovex/dewarp/GL2JNIView$FecType;Lcom/quanovex/dewarp/FecCenter;)V");
			try {
				// The enum constant goes first and the FecCenter second, as in the signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (type);
				__args [1] = new JValue (center);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setFecParams_Lcom_quanovex_dewarp_GL2JNIView_FecType_Lcom_quanovex_dewarp_FecCenter_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFecParams", "(Lcom/quanovex/dewarp/GL2JNIView$FecType;Lcom/quanovex/dewarp/FecCenter;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for spacing, the only callback here that returns a value, so it uses Func
		/// with a float result.
		/// </summary>
		static Delegate cb_spacing_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetSpacing_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_spacing_Landroid_view_MotionEvent_ == null)
				cb_spacing_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_Spacing_Landroid_view_MotionEvent_);
			return cb_spacing_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// The float from Spacing is returned to Java as the result of the native callback.
		/// </summary>
		static float n_Spacing_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			GL2JNIView __this = global::Java.Lang.Object.GetObject<GL2JNIView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer)!;
			float __ret = __this.Spacing (e!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of spacing; the trailing F in its signature marks the float return type.
		/// </summary>
		static IntPtr id_spacing_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='GL2JNIView']/method[@name='spacing' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("spacing", "(Landroid/view/MotionEvent;)F", "GetSpacing_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe float Spacing (global::Android.Views.MotionEvent e)
		{
			if (id_spacing_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_spacing_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "spacing", "(Landroid/view/MotionEvent;)F");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (e);
				// Both dispatch paths return the float from the Java method, using the float forms
				// of the virtual and nonvirtual JNI calls.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_spacing_Landroid_view_MotionEvent_, __args);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "spacing", "(Landroid/view/MotionEvent;)F"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Managed view of a Java enum: each constant is reached through a static property that
		/// reads the matching static field on the Java class.
		/// </summary>
		[global::Android.Runtime.Register ("com/quanovex/dewarp/GL2JNIView$FecType", DoNotGenerateAcw=true)]
		public sealed class FecType : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID for FISHEYE_180VR, looked up on first access and then reused.
			/// </summary>
			static IntPtr FISHEYE_180VR_jfieldId;

			[global::Android.Runtime.Register ("FISHEYE_180VR")]
			public static global::Com.Quanovex.Dewarp.GL2JNIView.FecType Fisheye180vr {
				get {
					if (FISHEYE_180VR_jfieldId == IntPtr.Zero)
						FISHEYE_180VR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FISHEYE_180VR", "Lcom/quanovex/dewarp/GL2JNIView$FecType;");
					// Reads the field on every access; only the field ID is cached, not the
					// returned object.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FISHEYE_180VR_jfieldId);
					// TransferLocalRef gives the local reference from the field read to the
					// returned wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Quanovex.Dewarp.GL2JNIView.FecType> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Field ID cache for FISHEYE_360VR, filled the same way.
			/// </summary>
			static IntPtr FISHEYE_360VR_jfieldId;

			[global::Android.Runtime.Register ("FISHEYE_360VR")]
			public static global::Com.Quanovex.Dewarp.GL2JNIView.FecType Fisheye360vr {
				get {
					if (FISHEYE_360VR_jfieldId == IntPtr.Zero)
						FISHEYE_360VR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FISHEYE_360VR", "Lcom/quanovex/dewarp/GL2JNIView$FecType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FISHEYE_360VR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quanovex.Dewarp.GL2JNIView.FecType> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Field ID cache for GENERAL_180VR.
			/// </summary>
			static IntPtr GENERAL_180VR_jfieldId;

			[global::Android.Runtime.Register ("GENERAL_180VR")]
			public static global::Com.Quanovex.Dewarp.GL2JNIView.FecType General180vr {
				get {
					if (GENERAL_180VR_jfieldId == IntPtr.Zero)
						GENERAL_180VR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GENERAL_180VR", "Lcom/quanovex/dewarp/GL2JNIView$FecType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GENERAL_180VR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quanovex.Dewarp.GL2JNIView.FecType> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Field ID cache for GENERAL_360VR.
			/// </summary>
			static IntPtr GENERAL_360VR_jfieldId;

			[global::Android.Runtime.Register ("GENERAL_360VR")]
			public static global::Com.Quanovex.Dewarp.GL2JNIView.FecType General360vr {
				get {
					if (GENERAL_360VR_jfieldId == IntPtr.Zero)
						GENERAL_360VR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GENERAL_360VR", "Lcom/quanovex/dewarp/GL2JNIView$FecType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GENERAL_360VR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quanovex.Dewarp.GL2JNIView.FecType> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Field ID cache for NORMAL.
			/// </summary>
			static IntPtr NORMAL_jfieldId;

			[global::Android.Runtime.Register ("NORMAL")]
			public static global::Com.Quanovex.Dewarp.GL2JNIView.FecType Normal {
				get {
					if (NORMAL_jfieldId == IntPtr.Zero)
						NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Lcom/quanovex/dewarp/GL2JNIView$FecType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NORMAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quanovex.Dewarp.GL2JNIView.FecType> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Field ID cache for NO_DEWARP.
			/// </summary>
			static IntPtr NO_DEWARP_jfieldId;

			[global::Android.Runtime.Register ("NO_DEWARP")]
			public static global::Com.Quanovex.Dewarp.GL2JNIView.FecType NoDewarp {
				get {
					if (NO_DEWARP_jfieldId == IntPtr.Zero)
						NO_DEWARP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_DEWARP", "Lcom/quanovex/dewarp/GL2JNIView$FecType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_DEWARP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Quanovex.Dewarp.GL2JNIView.FecType> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Class handle for the enum class itself, kept apart from the outer view's handle.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Declared with new so that inside FecType, class_ref means the enum class; the
			/// constant and static method lookups depend on this.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/quanovex/dewarp/GL2JNIView$FecType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the threshold checks at the enum class and not at the outer view class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FecType); }
			}

			/// <summary>
			/// Internal, so managed code gets FecType values only from the constants, ValueOf or
			/// Values, each of which wraps an existing Java object.
			/// </summary>
			internal FecType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached static method ID for the enum's valueOf lookup by name.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='GL2JNIView.FecType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quanovex/dewarp/GL2JNIView$FecType;", "")]
			public static unsafe global::Com.Quanovex.Dewarp.GL2JNIView.FecType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/quanovex/dewarp/GL2JNIView$FecType;");
				// The managed string is copied into a new Java string, and that local reference
				// belongs to this method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The Java call finds the constant by its exact Java name, so a managed
					// property name such as Fisheye180vr would not match, while FISHEYE_180VR
					// would.
					global::Com.Quanovex.Dewarp.GL2JNIView.FecType __ret = global::Java.Lang.Object.GetObject<global::Com.Quanovex.Dewarp.GL2JNIView.FecType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					// Runs whether or not the call throws, so the Java string's local reference is
					// always released.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached static method ID for values, which returns every constant of the enum.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='GL2JNIView.FecType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/quanovex/dewarp/GL2JNIView$FecType;", "")]
			public static unsafe global::Com.Quanovex.Dewarp.GL2JNIView.FecType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/quanovex/dewarp/GL2JNIView$FecType;");
				try {
					// GetArray turns the returned Java array into a managed FecType array, and
					// TransferLocalRef releases the array's local reference after the copy.
					return (global::Com.Quanovex.Dewarp.GL2JNIView.FecType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quanovex.Dewarp.GL2JNIView.FecType));
				} finally {
				}
			}

		}
	}
}
