/*
 * Exposes a Java OpenGL view class to managed code, forwarding each Java field property and each
 * registered method of the view through JNI to the Java object behind Handle. Class, field and
 * method IDs are looked up on first use and kept in static fields. The view is a GLSurfaceView
 * that also implements IRenderer, so the surface and frame callbacks and the video-size, mode,
 * scale and redraw methods all act on the same Java instance. Java can call back into managed
 * overrides: each overridable method pairs a cached delegate, a static n_ entry point that turns
 * JNI handles into managed objects, and the public virtual method that calls Java. Zoom
 * notifications arrive through the nested OnZoomListener interface and become the Boundary, Scale
 * and Trans events through one shared implementor object, while TouchListener wraps a Java touch
 * handler in the same way.
 */
using System;

using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.OS;
using Android.Content;
using Android.Opengl;
using Java.Interop;

namespace Com.Video.Opengl {
	/// <summary>
	/// Register ties this managed type to the named Java class, and DoNotGenerateAcw means that
	/// existing Java class is the peer, with no new Java class made for it. The class implements
	/// IRenderer itself, so OnSurfaceCreated, OnSurfaceChanged and OnDrawFrame below satisfy that
	/// interface and this object can serve as its own renderer.
	/// </summary>
	[Register("com/video/opengl/GLSurfaceView20", DoNotGenerateAcw=true)]
	public class GLSurfaceView20 : Android.Opengl.GLSurfaceView, Android.Opengl.GLSurfaceView.IRenderer {
		/// <summary>
		/// JNI field ID for the Java boolean IS_BOTTOM. It stays zero until IsBottom is first read
		/// or written, then is reused by every instance, because a field ID belongs to the class
		/// and not to one object.
		/// </summary>
		static IntPtr IS_BOTTOM_jfieldId;
		/// <summary>
		/// Cached field ID for IS_LEFT, filled on the first use of IsLeft, like the other jfieldId
		/// fields.
		/// </summary>
		static IntPtr IS_LEFT_jfieldId;
		/// <summary>
		/// Cached field ID for IS_RIGHT, filled on the first use of IsRight.
		/// </summary>
		static IntPtr IS_RIGHT_jfieldId;
		/// <summary>
		/// Cached field ID for IS_TOP, filled on the first use of IsTop.
		/// </summary>
		static IntPtr IS_TOP_jfieldId;

		/// <summary>
		/// MaxScale and MinScale mirror the Java constants MAX_SCALE and MIN_SCALE. As C#
		/// constants, their values are copied into callers at build time, so a changed Java value
		/// is not seen until this code and its callers are rebuilt.
		/// </summary>
		[Register ("MAX_SCALE")]
		public const float MaxScale = 4f;

		/// <summary>
		/// Same rule as MaxScale: the value 1f is fixed here at compile time. Nothing in the
		/// BitmapScale setter compares against either constant.
		/// </summary>
		[Register ("MIN_SCALE")]
		public const float MinScale = 1f;

		/// <summary>
		/// The VIDEO_MODE constants are the int values 0 to 4, named as on the Java side: None 0,
		/// Fit 1, Center 2, Fill 3, Custom 4. SetVideoMode takes a plain int, so nothing here
		/// checks that a value passed to it is one of these.
		/// </summary>
		[Register ("VIDEO_MODE_CENTER")]
		public const int VideoModeCenter = 2;

		[Register ("VIDEO_MODE_CUSTOM")]
		public const int VideoModeCustom = 4;

		[Register ("VIDEO_MODE_FILL")]
		public const int VideoModeFill = 3;

		[Register ("VIDEO_MODE_FIT")]
		public const int VideoModeFit = 1;

		[Register ("VIDEO_MODE_NONE")]
		public const int VideoModeNone = 0;

		/// <summary>
		/// Field IDs for the scale, density, bitmap size, start and target fields below. Each is
		/// resolved on the first access through its property and reused afterwards, so a wrong name
		/// or type letter fails only when that property is first touched.
		/// </summary>
		static IntPtr bitmapScale_jfieldId;
		static IntPtr mDensity_jfieldId;
		static IntPtr mScaleBitmapH_jfieldId;
		static IntPtr mScaleBitmapW_jfieldId;
		static IntPtr mSrcBitmapH_jfieldId;
		static IntPtr mSrcBitmapW_jfieldId;
		static IntPtr mStartX_jfieldId;
		static IntPtr mStartY_jfieldId;
		static IntPtr mTargetH_jfieldId;
		static IntPtr mTargetW_jfieldId;
		static IntPtr mTargetX_jfieldId;
		static IntPtr mTargetY_jfieldId;

		/// <summary>
		/// Reads and writes the Java boolean field IS_BOTTOM of this instance directly, with no
		/// Java method in between, so no Java logic runs when it is set. The "Z" signature must
		/// match the field's Java type, or the field lookup fails.
		/// </summary>
		[Register ("IS_BOTTOM")]
		public bool IsBottom {
			get {
				// The lookup also goes through class_ref, so the very first access pays for both
				// the class search and the field search; later accesses skip both.
				if (IS_BOTTOM_jfieldId == IntPtr.Zero)
					IS_BOTTOM_jfieldId = JNIEnv.GetFieldID (class_ref, "IS_BOTTOM", "Z");
				// Handle is the Java object this wrapper stands for. The value is read from Java
				// on each call and never cached in managed code, so a change made by Java is seen
				// at once.
				return JNIEnv.GetBooleanField (Handle, IS_BOTTOM_jfieldId);
			}
			set {
				if (IS_BOTTOM_jfieldId == IntPtr.Zero)
					IS_BOTTOM_jfieldId = JNIEnv.GetFieldID (class_ref, "IS_BOTTOM", "Z");
				try {
					// SetField picks the JNI boolean setter from the static type of value, so the
					// C# property type and the "Z" signature must agree.
					JNIEnv.SetField (Handle, IS_BOTTOM_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as IsBottom, for the Java boolean field IS_LEFT.
		/// </summary>
		[Register ("IS_LEFT")]
		public bool IsLeft {
			get {
				if (IS_LEFT_jfieldId == IntPtr.Zero)
					IS_LEFT_jfieldId = JNIEnv.GetFieldID (class_ref, "IS_LEFT", "Z");
				return JNIEnv.GetBooleanField (Handle, IS_LEFT_jfieldId);
			}
			set {
				if (IS_LEFT_jfieldId == IntPtr.Zero)
					IS_LEFT_jfieldId = JNIEnv.GetFieldID (class_ref, "IS_LEFT", "Z");
				try {
					JNIEnv.SetField (Handle, IS_LEFT_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as IsBottom, for the Java boolean field IS_RIGHT.
		/// </summary>
		[Register ("IS_RIGHT")]
		public bool IsRight {
			get {
				if (IS_RIGHT_jfieldId == IntPtr.Zero)
					IS_RIGHT_jfieldId = JNIEnv.GetFieldID (class_ref, "IS_RIGHT", "Z");
				return JNIEnv.GetBooleanField (Handle, IS_RIGHT_jfieldId);
			}
			set {
				if (IS_RIGHT_jfieldId == IntPtr.Zero)
					IS_RIGHT_jfieldId = JNIEnv.GetFieldID (class_ref, "IS_RIGHT", "Z");
				try {
					JNIEnv.SetField (Handle, IS_RIGHT_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as IsBottom, for the Java boolean field IS_TOP.
		/// </summary>
		[Register ("IS_TOP")]
		public bool IsTop {
			get {
				if (IS_TOP_jfieldId == IntPtr.Zero)
					IS_TOP_jfieldId = JNIEnv.GetFieldID (class_ref, "IS_TOP", "Z");
				return JNIEnv.GetBooleanField (Handle, IS_TOP_jfieldId);
			}
			set {
				if (IS_TOP_jfieldId == IntPtr.Zero)
					IS_TOP_jfieldId = JNIEnv.GetFieldID (class_ref, "IS_TOP", "Z");
				try {
					JNIEnv.SetField (Handle, IS_TOP_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Float field bitmapScale, signature "F". The setter writes whatever value it gets, so the
		/// MinScale to MaxScale range is not enforced on this path.
		/// </summary>
		[Register ("bitmapScale")]
		public float BitmapScale {
			get {
				if (bitmapScale_jfieldId == IntPtr.Zero)
					bitmapScale_jfieldId = JNIEnv.GetFieldID (class_ref, "bitmapScale", "F");
				return JNIEnv.GetFloatField (Handle, bitmapScale_jfieldId);
			}
			set {
				if (bitmapScale_jfieldId == IntPtr.Zero)
					bitmapScale_jfieldId = JNIEnv.GetFieldID (class_ref, "bitmapScale", "F");
				try {
					JNIEnv.SetField (Handle, bitmapScale_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Float field mDensity, read and written through JNI like the other fields. The property
		/// name keeps the Java field name with its first letter raised.
		/// </summary>
		[Register ("mDensity")]
		public float MDensity {
			get {
				if (mDensity_jfieldId == IntPtr.Zero)
					mDensity_jfieldId = JNIEnv.GetFieldID (class_ref, "mDensity", "F");
				return JNIEnv.GetFloatField (Handle, mDensity_jfieldId);
			}
			set {
				if (mDensity_jfieldId == IntPtr.Zero)
					mDensity_jfieldId = JNIEnv.GetFieldID (class_ref, "mDensity", "F");
				try {
					JNIEnv.SetField (Handle, mDensity_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Int field mScaleBitmapH, signature "I". Changing the property to float would also
		/// require "F", GetFloatField and the float SetField overload, so the type and the
		/// signature change together.
		/// </summary>
		[Register ("mScaleBitmapH")]
		public int MScaleBitmapH {
			get {
				if (mScaleBitmapH_jfieldId == IntPtr.Zero)
					mScaleBitmapH_jfieldId = JNIEnv.GetFieldID (class_ref, "mScaleBitmapH", "I");
				return JNIEnv.GetIntField (Handle, mScaleBitmapH_jfieldId);
			}
			set {
				if (mScaleBitmapH_jfieldId == IntPtr.Zero)
					mScaleBitmapH_jfieldId = JNIEnv.GetFieldID (class_ref, "mScaleBitmapH", "I");
				try {
					JNIEnv.SetField (Handle, mScaleBitmapH_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Int field mScaleBitmapW, handled like MScaleBitmapH.
		/// </summary>
		[Register ("mScaleBitmapW")]
		public int MScaleBitmapW {
			get {
				if (mScaleBitmapW_jfieldId == IntPtr.Zero)
					mScaleBitmapW_jfieldId = JNIEnv.GetFieldID (class_ref, "mScaleBitmapW", "I");
				return JNIEnv.GetIntField (Handle, mScaleBitmapW_jfieldId);
			}
			set {
				if (mScaleBitmapW_jfieldId == IntPtr.Zero)
					mScaleBitmapW_jfieldId = JNIEnv.GetFieldID (class_ref, "mScaleBitmapW", "I");
				try {
					JNIEnv.SetField (Handle, mScaleBitmapW_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Int field mSrcBitmapH, read with GetIntField and written with the int SetField overload.
		/// </summary>
		[Register ("mSrcBitmapH")]
		public int MSrcBitmapH {
			get {
				if (mSrcBitmapH_jfieldId == IntPtr.Zero)
					mSrcBitmapH_jfieldId = JNIEnv.GetFieldID (class_ref, "mSrcBitmapH", "I");
				return JNIEnv.GetIntField (Handle, mSrcBitmapH_jfieldId);
			}
			set {
				if (mSrcBitmapH_jfieldId == IntPtr.Zero)
					mSrcBitmapH_jfieldId = JNIEnv.GetFieldID (class_ref, "mSrcBitmapH", "I");
				try {
					JNIEnv.SetField (Handle, mSrcBitmapH_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Int field mSrcBitmapW, handled like MSrcBitmapH.
		/// </summary>
		[Register ("mSrcBitmapW")]
		public int MSrcBitmapW {
			get {
				if (mSrcBitmapW_jfieldId == IntPtr.Zero)
					mSrcBitmapW_jfieldId = JNIEnv.GetFieldID (class_ref, "mSrcBitmapW", "I");
				return JNIEnv.GetIntField (Handle, mSrcBitmapW_jfieldId);
			}
			set {
				if (mSrcBitmapW_jfieldId == IntPtr.Zero)
					mSrcBitmapW_jfieldId = JNIEnv.GetFieldID (class_ref, "mSrcBitmapW", "I");
				try {
					JNIEnv.SetField (Handle, mSrcBitmapW_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Int field mStartX. Unlike the four target fields, the start fields are ints, so they use
		/// "I" and GetIntField.
		/// </summary>
		[Register ("mStartX")]
		public int MStartX {
			get {
				if (mStartX_jfieldId == IntPtr.Zero)
					mStartX_jfieldId = JNIEnv.GetFieldID (class_ref, "mStartX", "I");
				return JNIEnv.GetIntField (Handle, mStartX_jfieldId);
			}
			set {
				if (mStartX_jfieldId == IntPtr.Zero)
					mStartX_jfieldId = JNIEnv.GetFieldID (class_ref, "mStartX", "I");
				try {
					JNIEnv.SetField (Handle, mStartX_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Int field mStartY, handled like MStartX.
		/// </summary>
		[Register ("mStartY")]
		public int MStartY {
			get {
				if (mStartY_jfieldId == IntPtr.Zero)
					mStartY_jfieldId = JNIEnv.GetFieldID (class_ref, "mStartY", "I");
				return JNIEnv.GetIntField (Handle, mStartY_jfieldId);
			}
			set {
				if (mStartY_jfieldId == IntPtr.Zero)
					mStartY_jfieldId = JNIEnv.GetFieldID (class_ref, "mStartY", "I");
				try {
					JNIEnv.SetField (Handle, mStartY_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Float field mTargetH. The four target fields are floats, so each uses "F" and
		/// GetFloatField, unlike the int start and bitmap size fields.
		/// </summary>
		[Register ("mTargetH")]
		public float MTargetH {
			get {
				if (mTargetH_jfieldId == IntPtr.Zero)
					mTargetH_jfieldId = JNIEnv.GetFieldID (class_ref, "mTargetH", "F");
				return JNIEnv.GetFloatField (Handle, mTargetH_jfieldId);
			}
			set {
				if (mTargetH_jfieldId == IntPtr.Zero)
					mTargetH_jfieldId = JNIEnv.GetFieldID (class_ref, "mTargetH", "F");
				try {
					JNIEnv.SetField (Handle, mTargetH_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Float field mTargetW, handled like MTargetH.
		/// </summary>
		[Register ("mTargetW")]
		public float MTargetW {
			get {
				if (mTargetW_jfieldId == IntPtr.Zero)
					mTargetW_jfieldId = JNIEnv.GetFieldID (class_ref, "mTargetW", "F");
				return JNIEnv.GetFloatField (Handle, mTargetW_jfieldId);
			}
			set {
				if (mTargetW_jfieldId == IntPtr.Zero)
					mTargetW_jfieldId = JNIEnv.GetFieldID (class_ref, "mTargetW", "F");
				try {
					JNIEnv.SetField (Handle, mTargetW_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Float field mTargetX, handled like MTargetH.
		/// </summary>
		[Register ("mTargetX")]
		public float MTargetX {
			get {
				if (mTargetX_jfieldId == IntPtr.Zero)
					mTargetX_jfieldId = JNIEnv.GetFieldID (class_ref, "mTargetX", "F");
				return JNIEnv.GetFloatField (Handle, mTargetX_jfieldId);
			}
			set {
				if (mTargetX_jfieldId == IntPtr.Zero)
					mTargetX_jfieldId = JNIEnv.GetFieldID (class_ref, "mTargetX", "F");
				try {
					JNIEnv.SetField (Handle, mTargetX_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Float field mTargetY, handled like MTargetH.
		/// </summary>
		[Register ("mTargetY")]
		public float MTargetY {
			get {
				if (mTargetY_jfieldId == IntPtr.Zero)
					mTargetY_jfieldId = JNIEnv.GetFieldID (class_ref, "mTargetY", "F");
				return JNIEnv.GetFloatField (Handle, mTargetY_jfieldId);
			}
			set {
				if (mTargetY_jfieldId == IntPtr.Zero)
					mTargetY_jfieldId = JNIEnv.GetFieldID (class_ref, "mTargetY", "F");
				try {
					JNIEnv.SetField (Handle, mTargetY_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Global class reference filled by JNIEnv.FindClass on its first call and reused
		/// afterwards. It is shared by every static and instance member of GLSurfaceView20 that
		/// needs a class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every class, field and method lookup in GLSurfaceView20's own members goes through this
		/// property. The class search therefore happens once, and later calls return the cached
		/// handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/video/opengl/GLSurfaceView20", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType decide dispatch in each virtual method. If GetType()
		/// equals ThresholdType, the Java method is called virtually. Otherwise a managed subclass
		/// is running, and the Java implementation on ThresholdClass is called non-virtually, so a
		/// base call reaches this class's Java code instead of looping back into the subclass
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The exact type of this wrapper. A subclass that does not override it again inherits this
		/// value, which is what lets the GetType() comparison in each method tell that a subclass
		/// is in use.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (GLSurfaceView20); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one Java created and handed to managed
		/// code. transfer says whether this wrapper takes over the JNI reference.
		/// </summary>
		protected GLSurfaceView20 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the (Context) signature. It is cached on first use, and only when the
		/// exact type GLSurfaceView20 is being built.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/constructor[@name='GLSurfaceView20' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe GLSurfaceView20 (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for example when Java
			// constructed it and the runtime is activating this managed peer. In that case no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack for this call only. JValue(context) passes
				// the Java handle of the managed Context.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				// For a managed subclass, the Java object must be of that subclass's own Java peer
				// class. Creation therefore goes by runtime type and signature string instead of
				// the cached constructor ID of this class.
				if (GetType () != typeof (GLSurfaceView20)) {
					// StartCreateInstance only allocates the object. SetHandle links it to this
					// wrapper before FinishCreateInstance runs the Java constructor, so callbacks
					// made from inside that constructor can find the managed object.
					// TransferLocalRef hands the local reference over to the wrapper.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// The exact-type path: the constructor ID is looked up once against class_ref,
				// then used for both creation steps.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same creation path as the Context constructor. translucent, depth and stencil are passed
		/// as Java boolean, int and int, matching the (Landroid/content/Context;ZII)V signature.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_ZII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/constructor[@name='GLSurfaceView20' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;ZII)V", "")]
		public unsafe GLSurfaceView20 (Android.Content.Context context, bool translucent, int depth, int stencil) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor when Java already created the
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument order must match the signature: context, translucent, depth,
				// stencil. Because depth and stencil are both int, swapping them would not be
				// caught anywhere.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (context);
				__args [1] = new JValue (translucent);
				__args [2] = new JValue (depth);
				__args [3] = new JValue (stencil);
				// A subclass is built by runtime type with the full signature string, so its Java
				// peer receives the same four arguments.
				if (GetType () != typeof (GLSurfaceView20)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;ZII)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ZII)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ZII == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ZII = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ZII)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ZII, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ZII, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of Change_RawPicture_Size, built once by the handler
		/// below. The handler's name is the third argument of the method's Register attribute,
		/// which is how the runtime finds it when a managed subclass overrides the method.
		/// </summary>
		static Delegate cb_Change_RawPicture_Size_Landroid_view_SurfaceView_II;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on the first call. JNINativeWrapper wraps the
		/// target so that an exception thrown in managed code is handled before control returns to
		/// Java.
		/// </summary>
		static Delegate GetChange_RawPicture_Size_Landroid_view_SurfaceView_IIHandler ()
		{
			if (cb_Change_RawPicture_Size_Landroid_view_SurfaceView_II == null)
				cb_Change_RawPicture_Size_Landroid_view_SurfaceView_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Change_RawPicture_Size_Landroid_view_SurfaceView_II);
			return cb_Change_RawPicture_Size_Landroid_view_SurfaceView_II;
		}

		/// <summary>
		/// The entry point Java calls. jnienv and native__this come first, followed by the Java
		/// arguments. Handles are looked up with DoNotTransfer because the references belong to the
		/// JNI call, and then the virtual managed method runs, reaching any subclass override.
		/// </summary>
		static void n_Change_RawPicture_Size_Landroid_view_SurfaceView_II (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int width, int height)
		{
			GLSurfaceView20 __this = Java.Lang.Object.GetObject<GLSurfaceView20> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Views.SurfaceView view = Java.Lang.Object.GetObject<Android.Views.SurfaceView> (native_view, JniHandleOwnership.DoNotTransfer);
			// If the override calls base, the public method below calls Java non-virtually, as
			// ThresholdType decides, so this call does not repeat.
			__this.Change_RawPicture_Size (view, width, height);
		}
#pragma warning restore 0169

		static IntPtr id_Change_RawPicture_Size_Landroid_view_SurfaceView_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/method[@name='Change_RawPicture_Size' and parameter[1][@type='android.view.SurfaceView'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("Change_RawPicture_Size", "(Landroid/view/SurfaceView;II)V", "GetChange_RawPicture_Size_Landroid_view_SurfaceView_IIHandler")]
		public virtual unsafe void Change_RawPicture_Size (Android.Views.SurfaceView view, int width, int height)
		{
			// The ID is resolved against class_ref and cached. The non-virtual branch instead
			// looks up the ID on ThresholdClass on every call, since that path has no cache.
			if (id_Change_RawPicture_Size_Landroid_view_SurfaceView_II == IntPtr.Zero)
				id_Change_RawPicture_Size_Landroid_view_SurfaceView_II = JNIEnv.GetMethodID (class_ref, "Change_RawPicture_Size", "(Landroid/view/SurfaceView;II)V");
			try {
				JValue* __args = stackalloc JValue [3];
				// view is passed by handle, followed by width and height as Java ints, in the
				// order of the (Landroid/view/SurfaceView;II)V signature.
				__args [0] = new JValue (view);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);
				// Exact type: call virtually. Subclass: call the ThresholdClass implementation
				// directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Change_RawPicture_Size_Landroid_view_SurfaceView_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Change_RawPicture_Size", "(Landroid/view/SurfaceView;II)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Static factory. It calls the Java static CreateRenderer with the context and the
		/// useOpenGLES2 flag and wraps the SurfaceView it returns. The empty handler name in
		/// Register means a static method like this has no managed override path.
		/// </summary>
		static IntPtr id_CreateRenderer_Landroid_content_Context_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/method[@name='CreateRenderer' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("CreateRenderer", "(Landroid/content/Context;Z)Landroid/view/SurfaceView;", "")]
		public static unsafe Android.Views.SurfaceView CreateRenderer (Android.Content.Context context, bool useOpenGLES2)
		{
			// GetStaticMethodID is used, not GetMethodID, because the Java method is static. The
			// signature ends in Landroid/view/SurfaceView;, the return type.
			if (id_CreateRenderer_Landroid_content_Context_Z == IntPtr.Zero)
				id_CreateRenderer_Landroid_content_Context_Z = JNIEnv.GetStaticMethodID (class_ref, "CreateRenderer", "(Landroid/content/Context;Z)Landroid/view/SurfaceView;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (useOpenGLES2);
				// TransferLocalRef lets the wrapper take over and later release the local
				// reference Java returned. A null return from Java gives a null SurfaceView.
				Android.Views.SurfaceView __ret = Java.Lang.Object.GetObject<Android.Views.SurfaceView> (JNIEnv.CallStaticObjectMethod  (class_ref, id_CreateRenderer_Landroid_content_Context_Z, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls of DeRegisterNativeObject into a managed override, built once on
		/// demand.
		/// </summary>
		static Delegate cb_DeRegisterNativeObject;
#pragma warning disable 0169
		static Delegate GetDeRegisterNativeObjectHandler ()
		{
			if (cb_DeRegisterNativeObject == null)
				cb_DeRegisterNativeObject = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeRegisterNativeObject);
			return cb_DeRegisterNativeObject;
		}

		/// <summary>
		/// No arguments besides the instance, so only native__this is turned into the managed view
		/// before the virtual call.
		/// </summary>
		static void n_DeRegisterNativeObject (IntPtr jnienv, IntPtr native__this)
		{
			GLSurfaceView20 __this = Java.Lang.Object.GetObject<GLSurfaceView20> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeRegisterNativeObject ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the no-argument DeRegisterNativeObject.
		/// </summary>
		static IntPtr id_DeRegisterNativeObject;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/method[@name='DeRegisterNativeObject' and count(parameter)=0]"
		[Register ("DeRegisterNativeObject", "()V", "GetDeRegisterNativeObjectHandler")]
		public virtual unsafe void DeRegisterNativeObject ()
		{
			// With no arguments, no JValue array is built, and the no-argument CallVoidMethod
			// overloads are used.
			if (id_DeRegisterNativeObject == IntPtr.Zero)
				id_DeRegisterNativeObject = JNIEnv.GetMethodID (class_ref, "DeRegisterNativeObject", "()V");
			try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_DeRegisterNativeObject);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DeRegisterNativeObject", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Static query that passes the Context to the Java static IsSupported and returns its
		/// boolean. Like CreateRenderer, it has no managed override path.
		/// </summary>
		static IntPtr id_IsSupported_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/method[@name='IsSupported' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("IsSupported", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsSupported (Android.Content.Context context)
		{
			if (id_IsSupported_Landroid_content_Context_ == IntPtr.Zero)
				id_IsSupported_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "IsSupported", "(Landroid/content/Context;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				// CallStaticBooleanMethod turns the Java boolean result into a bool.
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_IsSupported_Landroid_content_Context_, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls of ReDraw into a managed override, created once on demand.
		/// </summary>
		static Delegate cb_ReDraw;
#pragma warning disable 0169
		static Delegate GetReDrawHandler ()
		{
			if (cb_ReDraw == null)
				cb_ReDraw = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReDraw);
			return cb_ReDraw;
		}

		/// <summary>
		/// Looks up the managed view behind native__this and runs its virtual ReDraw.
		/// </summary>
		static void n_ReDraw (IntPtr jnienv, IntPtr native__this)
		{
			GLSurfaceView20 __this = Java.Lang.Object.GetObject<GLSurfaceView20> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReDraw ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the no-argument ReDraw.
		/// </summary>
		static IntPtr id_ReDraw;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/method[@name='ReDraw' and count(parameter)=0]"
		[Register ("ReDraw", "()V", "GetReDrawHandler")]
		public virtual unsafe void ReDraw ()
		{
			// Like DeRegisterNativeObject, this passes no arguments; only the dispatch choice
			// differs between the two branches.
			if (id_ReDraw == IntPtr.Zero)
				id_ReDraw = JNIEnv.GetMethodID (class_ref, "ReDraw", "()V");
			try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_ReDraw);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReDraw", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for RegisterNativeObject. Its Action type carries a long after the two handles,
		/// matching the J in the signature.
		/// </summary>
		static Delegate cb_RegisterNativeObject_J;
#pragma warning disable 0169
		static Delegate GetRegisterNativeObject_JHandler ()
		{
			if (cb_RegisterNativeObject_J == null)
				cb_RegisterNativeObject_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_RegisterNativeObject_J);
			return cb_RegisterNativeObject_J;
		}

		/// <summary>
		/// nativeObject arrives as a 64-bit Java long and is handed on unchanged.
		/// </summary>
		static void n_RegisterNativeObject_J (IntPtr jnienv, IntPtr native__this, long nativeObject)
		{
			GLSurfaceView20 __this = Java.Lang.Object.GetObject<GLSurfaceView20> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RegisterNativeObject (nativeObject);
		}
#pragma warning restore 0169

		static IntPtr id_RegisterNativeObject_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/method[@name='RegisterNativeObject' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("RegisterNativeObject", "(J)V", "GetRegisterNativeObject_JHandler")]
		public virtual unsafe void RegisterNativeObject (long nativeObject)
		{
			// Cached ID for the (J)V method.
			if (id_RegisterNativeObject_J == IntPtr.Zero)
				id_RegisterNativeObject_J = JNIEnv.GetMethodID (class_ref, "RegisterNativeObject", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Both the C# long and the Java long are 64-bit, so the value passes through with
				// no truncation on either side.
				__args [0] = new JValue (nativeObject);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_RegisterNativeObject_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "RegisterNativeObject", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Static call that passes renderWindow to the Java static UseOpenGL2 and returns its
		/// boolean. The parameter is typed java.lang.Object, so managed code does no type check,
		/// and any Java wrapper can be passed.
		/// </summary>
		static IntPtr id_UseOpenGL2_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/method[@name='UseOpenGL2' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("UseOpenGL2", "(Ljava/lang/Object;)Z", "")]
		public static unsafe bool UseOpenGL2 (Java.Lang.Object renderWindow)
		{
			// Static method ID, looked up once against class_ref.
			if (id_UseOpenGL2_Ljava_lang_Object_ == IntPtr.Zero)
				id_UseOpenGL2_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "UseOpenGL2", "(Ljava/lang/Object;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (renderWindow);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_UseOpenGL2_Ljava_lang_Object_, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for onDrawByVideoMode. The Java name starts lower-case while the managed method
		/// is OnDrawByVideoMode, and every JNI lookup must use the Java spelling.
		/// </summary>
		static Delegate cb_onDrawByVideoMode_IIIIILjavax_microedition_khronos_opengles_GL10_;
#pragma warning disable 0169
		static Delegate GetOnDrawByVideoMode_IIIIILjavax_microedition_khronos_opengles_GL10_Handler ()
		{
			if (cb_onDrawByVideoMode_IIIIILjavax_microedition_khronos_opengles_GL10_ == null)
				cb_onDrawByVideoMode_IIIIILjavax_microedition_khronos_opengles_GL10_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, IntPtr>) n_OnDrawByVideoMode_IIIIILjavax_microedition_khronos_opengles_GL10_);
			return cb_onDrawByVideoMode_IIIIILjavax_microedition_khronos_opengles_GL10_;
		}

		/// <summary>
		/// The five int arguments pass straight through. Only the GL10 handle needs a lookup, which
		/// wraps it as IGL10 without taking ownership.
		/// </summary>
		static void n_OnDrawByVideoMode_IIIIILjavax_microedition_khronos_opengles_GL10_ (IntPtr jnienv, IntPtr native__this, int paramInt1, int paramInt2, int paramInt3, int paramInt4, int paramInt5, IntPtr native_gl)
		{
			GLSurfaceView20 __this = Java.Lang.Object.GetObject<GLSurfaceView20> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Javax.Microedition.Khronos.Opengles.IGL10 gl = Java.Lang.Object.GetObject<Javax.Microedition.Khronos.Opengles.IGL10> (native_gl, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawByVideoMode (paramInt1, paramInt2, paramInt3, paramInt4, paramInt5, gl);
		}
#pragma warning restore 0169

		static IntPtr id_onDrawByVideoMode_IIIIILjavax_microedition_khronos_opengles_GL10_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/method[@name='onDrawByVideoMode' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='javax.microedition.khronos.opengles.GL10']]"
		[Register ("onDrawByVideoMode", "(IIIIILjavax/microedition/khronos/opengles/GL10;)V", "GetOnDrawByVideoMode_IIIIILjavax_microedition_khronos_opengles_GL10_Handler")]
		public virtual unsafe void OnDrawByVideoMode (int paramInt1, int paramInt2, int paramInt3, int paramInt4, int paramInt5, Javax.Microedition.Khronos.Opengles.IGL10 gl)
		{
			// Cached ID for the (IIIIILjavax/microedition/khronos/opengles/GL10;)V signature.
			if (id_onDrawByVideoMode_IIIIILjavax_microedition_khronos_opengles_GL10_ == IntPtr.Zero)
				id_onDrawByVideoMode_IIIIILjavax_microedition_khronos_opengles_GL10_ = JNIEnv.GetMethodID (class_ref, "onDrawByVideoMode", "(IIIIILjavax/microedition/khronos/opengles/GL10;)V");
			try {
				// Six slots: the five ints in order paramInt1 to paramInt5, then gl. The order
				// must match the IIIII prefix of the signature.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (paramInt1);
				__args [1] = new JValue (paramInt2);
				__args [2] = new JValue (paramInt3);
				__args [3] = new JValue (paramInt4);
				__args [4] = new JValue (paramInt5);
				__args [5] = new JValue (gl);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onDrawByVideoMode_IIIIILjavax_microedition_khronos_opengles_GL10_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDrawByVideoMode", "(IIIIILjavax/microedition/khronos/opengles/GL10;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// OnDrawFrame, OnSurfaceChanged and OnSurfaceCreated are the IRenderer members. When this
		/// instance is used as the renderer, GLSurfaceView calls them on its rendering thread, and
		/// a managed override is reached through these n_ entry points.
		/// </summary>
		static Delegate cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_;
#pragma warning disable 0169
		static Delegate GetOnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_Handler ()
		{
			if (cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_ == null)
				cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_);
			return cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_;
		}

		/// <summary>
		/// The GL10 handle is wrapped without taking ownership, because the reference belongs to
		/// the JNI call.
		/// </summary>
		static void n_OnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gl)
		{
			GLSurfaceView20 __this = Java.Lang.Object.GetObject<GLSurfaceView20> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Javax.Microedition.Khronos.Opengles.IGL10 gl = Java.Lang.Object.GetObject<Javax.Microedition.Khronos.Opengles.IGL10> (native_gl, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawFrame (gl);
		}
#pragma warning restore 0169

		static IntPtr id_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/method[@name='onDrawFrame' and count(parameter)=1 and parameter[1][@type='javax.microedition.khronos.opengles.GL10']]"
		[Register ("onDrawFrame", "(Ljavax/microedition/khronos/opengles/GL10;)V", "GetOnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_Handler")]
		public virtual unsafe void OnDrawFrame (Javax.Microedition.Khronos.Opengles.IGL10 gl)
		{
			// Uses the Java name onDrawFrame with its GL10 parameter type in the signature.
			if (id_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_ == IntPtr.Zero)
				id_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_ = JNIEnv.GetMethodID (class_ref, "onDrawFrame", "(Ljavax/microedition/khronos/opengles/GL10;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (gl);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDrawFrame", "(Ljavax/microedition/khronos/opengles/GL10;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for onDrawVideo, which takes four ints.
		/// </summary>
		static Delegate cb_onDrawVideo_IIII;
#pragma warning disable 0169
		static Delegate GetOnDrawVideo_IIIIHandler ()
		{
			if (cb_onDrawVideo_IIII == null)
				cb_onDrawVideo_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnDrawVideo_IIII);
			return cb_onDrawVideo_IIII;
		}

		/// <summary>
		/// The view and frame sizes pass through in the order ViewWidth, ViewHeight, framewidth,
		/// frameheight.
		/// </summary>
		static void n_OnDrawVideo_IIII (IntPtr jnienv, IntPtr native__this, int ViewWidth, int ViewHeight, int framewidth, int frameheight)
		{
			GLSurfaceView20 __this = Java.Lang.Object.GetObject<GLSurfaceView20> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawVideo (ViewWidth, ViewHeight, framewidth, frameheight);
		}
#pragma warning restore 0169

		static IntPtr id_onDrawVideo_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/method[@name='onDrawVideo' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("onDrawVideo", "(IIII)V", "GetOnDrawVideo_IIIIHandler")]
		public virtual unsafe void OnDrawVideo (int ViewWidth, int ViewHeight, int framewidth, int frameheight)
		{
			// Cached ID for the (IIII)V signature.
			if (id_onDrawVideo_IIII == IntPtr.Zero)
				id_onDrawVideo_IIII = JNIEnv.GetMethodID (class_ref, "onDrawVideo", "(IIII)V");
			try {
				// The same four ints are sent to Java in the order the Java method declares them.
				// As all four are int, a swapped pair would not be caught.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (ViewWidth);
				__args [1] = new JValue (ViewHeight);
				__args [2] = new JValue (framewidth);
				__args [3] = new JValue (frameheight);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onDrawVideo_IIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDrawVideo", "(IIII)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the surface-size callback of IRenderer.
		/// </summary>
		static Delegate cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II;
#pragma warning disable 0169
		static Delegate GetOnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_IIHandler ()
		{
			if (cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II == null)
				cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II);
			return cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II;
		}

		/// <summary>
		/// width and height arrive as plain ints; only gl needs a handle lookup.
		/// </summary>
		static void n_OnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II (IntPtr jnienv, IntPtr native__this, IntPtr native_gl, int width, int height)
		{
			GLSurfaceView20 __this = Java.Lang.Object.GetObject<GLSurfaceView20> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Javax.Microedition.Khronos.Opengles.IGL10 gl = Java.Lang.Object.GetObject<Javax.Microedition.Khronos.Opengles.IGL10> (native_gl, JniHandleOwnership.DoNotTransfer);
			__this.OnSurfaceChanged (gl, width, height);
		}
#pragma warning restore 0169

		static IntPtr id_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/method[@name='onSurfaceChanged' and count(parameter)=3 and parameter[1][@type='javax.microedition.khronos.opengles.GL10'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onSurfaceChanged", "(Ljavax/microedition/khronos/opengles/GL10;II)V", "GetOnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_IIHandler")]
		public virtual unsafe void OnSurfaceChanged (Javax.Microedition.Khronos.Opengles.IGL10 gl, int width, int height)
		{
			// Cached ID for onSurfaceChanged with GL10, int, int.
			if (id_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II == IntPtr.Zero)
				id_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II = JNIEnv.GetMethodID (class_ref, "onSurfaceChanged", "(Ljavax/microedition/khronos/opengles/GL10;II)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (gl);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSurfaceChanged", "(Ljavax/microedition/khronos/opengles/GL10;II)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the surface-creation callback of IRenderer, taking a GL10 and an EGLConfig.
		/// </summary>
		static Delegate cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_;
#pragma warning disable 0169
		static Delegate GetOnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_Handler ()
		{
			if (cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ == null)
				cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_);
			return cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_;
		}

		/// <summary>
		/// Two handles are converted, GL10 and EGLConfig. Either gives null if Java passed null.
		/// </summary>
		static void n_OnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gl, IntPtr native_config)
		{
			GLSurfaceView20 __this = Java.Lang.Object.GetObject<GLSurfaceView20> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Javax.Microedition.Khronos.Opengles.IGL10 gl = Java.Lang.Object.GetObject<Javax.Microedition.Khronos.Opengles.IGL10> (native_gl, JniHandleOwnership.DoNotTransfer);
			Javax.Microedition.Khronos.Egl.EGLConfig config = Java.Lang.Object.GetObject<Javax.Microedition.Khronos.Egl.EGLConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.OnSurfaceCreated (gl, config);
		}
#pragma warning restore 0169

		static IntPtr id_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/method[@name='onSurfaceCreated' and count(parameter)=2 and parameter[1][@type='javax.microedition.khronos.opengles.GL10'] and parameter[2][@type='javax.microedition.khronos.egl.EGLConfig']]"
		[Register ("onSurfaceCreated", "(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V", "GetOnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_Handler")]
		public virtual unsafe void OnSurfaceCreated (Javax.Microedition.Khronos.Opengles.IGL10 gl, Javax.Microedition.Khronos.Egl.EGLConfig config)
		{
			// Cached ID for onSurfaceCreated. The signature names both the opengles GL10 and the
			// egl EGLConfig classes.
			if (id_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ == IntPtr.Zero)
				id_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ = JNIEnv.GetMethodID (class_ref, "onSurfaceCreated", "(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (gl);
				__args [1] = new JValue (config);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSurfaceCreated", "(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the no-argument resetScaleInfo.
		/// </summary>
		static Delegate cb_resetScaleInfo;
#pragma warning disable 0169
		static Delegate GetResetScaleInfoHandler ()
		{
			if (cb_resetScaleInfo == null)
				cb_resetScaleInfo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetScaleInfo);
			return cb_resetScaleInfo;
		}

		/// <summary>
		/// Runs the managed ResetScaleInfo for the view behind native__this.
		/// </summary>
		static void n_ResetScaleInfo (IntPtr jnienv, IntPtr native__this)
		{
			GLSurfaceView20 __this = Java.Lang.Object.GetObject<GLSurfaceView20> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetScaleInfo ();
		}
#pragma warning restore 0169

		static IntPtr id_resetScaleInfo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/method[@name='resetScaleInfo' and count(parameter)=0]"
		[Register ("resetScaleInfo", "()V", "GetResetScaleInfoHandler")]
		public virtual unsafe void ResetScaleInfo ()
		{
			// Cached ID for resetScaleInfo, found by its lower-case Java name.
			if (id_resetScaleInfo == IntPtr.Zero)
				id_resetScaleInfo = JNIEnv.GetMethodID (class_ref, "resetScaleInfo", "()V");
			try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_resetScaleInfo);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetScaleInfo", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setOnZoomListener, used when a managed subclass overrides
		/// SetOnZoomListener.
		/// </summary>
		static Delegate cb_setOnZoomListener_Lcom_video_opengl_GLSurfaceView20_OnZoomListener_;
#pragma warning disable 0169
		static Delegate GetSetOnZoomListener_Lcom_video_opengl_GLSurfaceView20_OnZoomListener_Handler ()
		{
			if (cb_setOnZoomListener_Lcom_video_opengl_GLSurfaceView20_OnZoomListener_ == null)
				cb_setOnZoomListener_Lcom_video_opengl_GLSurfaceView20_OnZoomListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnZoomListener_Lcom_video_opengl_GLSurfaceView20_OnZoomListener_);
			return cb_setOnZoomListener_Lcom_video_opengl_GLSurfaceView20_OnZoomListener_;
		}

		/// <summary>
		/// The listener handle is converted to IOnZoomListener. A Java object with no managed peer
		/// is wrapped in IOnZoomListenerInvoker, the type named in the interface's Register
		/// attribute.
		/// </summary>
		static void n_SetOnZoomListener_Lcom_video_opengl_GLSurfaceView20_OnZoomListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			GLSurfaceView20 __this = Java.Lang.Object.GetObject<GLSurfaceView20> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GLSurfaceView20.IOnZoomListener listener = Java.Lang.Object.GetObject<GLSurfaceView20.IOnZoomListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnZoomListener (listener);
		}
#pragma warning restore 0169

		static IntPtr id_setOnZoomListener_Lcom_video_opengl_GLSurfaceView20_OnZoomListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/method[@name='setOnZoomListener' and count(parameter)=1 and parameter[1][@type='com.video.opengl.GLSurfaceView20.OnZoomListener']]"
		[Register ("setOnZoomListener", "(Lcom/video/opengl/GLSurfaceView20$OnZoomListener;)V", "GetSetOnZoomListener_Lcom_video_opengl_GLSurfaceView20_OnZoomListener_Handler")]
		public virtual unsafe void SetOnZoomListener (GLSurfaceView20.IOnZoomListener listener)
		{
			// The signature uses $OnZoomListener because the Java interface is nested in
			// GLSurfaceView20.
			if (id_setOnZoomListener_Lcom_video_opengl_GLSurfaceView20_OnZoomListener_ == IntPtr.Zero)
				id_setOnZoomListener_Lcom_video_opengl_GLSurfaceView20_OnZoomListener_ = JNIEnv.GetMethodID (class_ref, "setOnZoomListener", "(Lcom/video/opengl/GLSurfaceView20$OnZoomListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A null listener becomes a null JValue. This is how the events below detach the
				// Java listener once none of their handlers remain.
				__args [0] = new JValue (listener);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnZoomListener_Lcom_video_opengl_GLSurfaceView20_OnZoomListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnZoomListener", "(Lcom/video/opengl/GLSurfaceView20$OnZoomListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setVideoMode, built once on demand.
		/// </summary>
		static Delegate cb_setVideoMode_I;
#pragma warning disable 0169
		static Delegate GetSetVideoMode_IHandler ()
		{
			if (cb_setVideoMode_I == null)
				cb_setVideoMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVideoMode_I);
			return cb_setVideoMode_I;
		}

		/// <summary>
		/// ratioMode passes through as-is. The VideoMode constants above are the values named on
		/// the Java side.
		/// </summary>
		static void n_SetVideoMode_I (IntPtr jnienv, IntPtr native__this, int ratioMode)
		{
			GLSurfaceView20 __this = Java.Lang.Object.GetObject<GLSurfaceView20> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoMode (ratioMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setVideoMode with one int.
		/// </summary>
		static IntPtr id_setVideoMode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/method[@name='setVideoMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVideoMode", "(I)V", "GetSetVideoMode_IHandler")]
		public virtual unsafe void SetVideoMode (int ratioMode)
		{
			if (id_setVideoMode_I == IntPtr.Zero)
				id_setVideoMode_I = JNIEnv.GetMethodID (class_ref, "setVideoMode", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Any int is sent. Values outside VideoModeNone to VideoModeCustom, that is 0 to
				// 4, are not rejected on the managed side.
				__args [0] = new JValue (ratioMode);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVideoMode_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoMode", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setVideoSize with two ints.
		/// </summary>
		static Delegate cb_setVideoSize_II;
#pragma warning disable 0169
		static Delegate GetSetVideoSize_IIHandler ()
		{
			if (cb_setVideoSize_II == null)
				cb_setVideoSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetVideoSize_II);
			return cb_setVideoSize_II;
		}

		/// <summary>
		/// vidWidth and vidHeight pass through unchanged to the managed override.
		/// </summary>
		static void n_SetVideoSize_II (IntPtr jnienv, IntPtr native__this, int vidWidth, int vidHeight)
		{
			GLSurfaceView20 __this = Java.Lang.Object.GetObject<GLSurfaceView20> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoSize (vidWidth, vidHeight);
		}
#pragma warning restore 0169

		static IntPtr id_setVideoSize_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/method[@name='setVideoSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setVideoSize", "(II)V", "GetSetVideoSize_IIHandler")]
		public virtual unsafe void SetVideoSize (int vidWidth, int vidHeight)
		{
			// Cached ID for the (II)V signature.
			if (id_setVideoSize_II == IntPtr.Zero)
				id_setVideoSize_II = JNIEnv.GetMethodID (class_ref, "setVideoSize", "(II)V");
			try {
				// Order is vidWidth then vidHeight; both are Java ints, so a swap would go
				// unnoticed.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (vidWidth);
				__args [1] = new JValue (vidHeight);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVideoSize_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoSize", "(II)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Weak reference to the single IOnZoomListenerImplementor shared by the Boundary, Scale
		/// and Trans events. Being weak, it does not by itself keep the implementor alive from the
		/// managed side.
		/// </summary>
		WeakReference weak_implementor_SetOnZoomListener;

		/// <summary>
		/// Adding a handler reuses the implementor held by the weak reference, if it is still
		/// alive. Otherwise EventHelper creates one with __CreateIOnZoomListenerImplementor and
		/// passes it to SetOnZoomListener, then appends the handler to OnBoundaryHandler.
		/// </summary>
		public event EventHandler<BoundaryEventArgs> Boundary {
			add {
				EventHelper.AddEventHandler<GLSurfaceView20.IOnZoomListener, GLSurfaceView20.IOnZoomListenerImplementor> (ref weak_implementor_SetOnZoomListener, __CreateIOnZoomListenerImplementor, SetOnZoomListener, __h => __h.OnBoundaryHandler += value);
			}
			// Removing takes the handler off OnBoundaryHandler. When __IsEmpty finds all three
			// handler fields null, SetOnZoomListener(null) clears the Java listener. Example: with
			// one Boundary and one Scale handler attached, removing the Boundary handler keeps the
			// listener, because Scale still has one.
			remove {
				EventHelper.RemoveEventHandler<GLSurfaceView20.IOnZoomListener, GLSurfaceView20.IOnZoomListenerImplementor> (ref weak_implementor_SetOnZoomListener, GLSurfaceView20.IOnZoomListenerImplementor.__IsEmpty, __v => SetOnZoomListener (null), __h => __h.OnBoundaryHandler -= value);
			}
		}

		/// <summary>
		/// Builds the implementor with this view as sender, so event handlers receive the view and
		/// not the implementor.
		/// </summary>
		GLSurfaceView20.IOnZoomListenerImplementor __CreateIOnZoomListenerImplementor ()
		{
			return new GLSurfaceView20.IOnZoomListenerImplementor (this);
		}

		/// <summary>
		/// Shares the implementor with Boundary and Trans. Attaching a Scale handler while a live
		/// implementor exists only adds to OnScaleHandler, with no new SetOnZoomListener call.
		/// </summary>
		public event EventHandler<ScaleEventArgs> Scale {
			add {
				EventHelper.AddEventHandler<GLSurfaceView20.IOnZoomListener, GLSurfaceView20.IOnZoomListenerImplementor> (ref weak_implementor_SetOnZoomListener, __CreateIOnZoomListenerImplementor, SetOnZoomListener, __h => __h.OnScaleHandler += value);
			}
			// Same removal rule as Boundary: the Java listener is cleared only once the Scale,
			// Boundary and Trans handlers are all gone.
			remove {
				EventHelper.RemoveEventHandler<GLSurfaceView20.IOnZoomListener, GLSurfaceView20.IOnZoomListenerImplementor> (ref weak_implementor_SetOnZoomListener, GLSurfaceView20.IOnZoomListenerImplementor.__IsEmpty, __v => SetOnZoomListener (null), __h => __h.OnScaleHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same shared implementor; only OnTransHandler changes when handlers are added or
		/// removed.
		/// </summary>
		public event EventHandler<TransEventArgs> Trans {
			add {
				EventHelper.AddEventHandler<GLSurfaceView20.IOnZoomListener, GLSurfaceView20.IOnZoomListenerImplementor> (ref weak_implementor_SetOnZoomListener, __CreateIOnZoomListenerImplementor, SetOnZoomListener, __h => __h.OnTransHandler += value);
			}
			// Clears the Java listener only when this removal leaves all three handler fields
			// empty.
			remove {
				EventHelper.RemoveEventHandler<GLSurfaceView20.IOnZoomListener, GLSurfaceView20.IOnZoomListenerImplementor> (ref weak_implementor_SetOnZoomListener, GLSurfaceView20.IOnZoomListenerImplementor.__IsEmpty, __v => SetOnZoomListener (null), __h => __h.OnTransHandler -= value);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20']/interface[@name='OnZoomListener']"
		[Register ("com/video/opengl/GLSurfaceView20$OnZoomListener", "", "Com.Video.Opengl.GLSurfaceView20/IOnZoomListenerInvoker")]
		public interface IOnZoomListener : IJavaObject, IDisposable {

			/// <summary>
			/// Each Register gives the Java method, its signature and the invoker handler the
			/// runtime uses when Java calls a managed implementation. The part after the comma
			/// names the assembly that holds the invoker type.
			/// </summary>
			[Register ("onBoundary", "(ZZ)V", "GetOnBoundary_ZZHandler:Com.Video.Opengl.GLSurfaceView20/IOnZoomListenerInvoker, LordaNo")]
			void OnBoundary (bool p0, bool p1);

			/// <summary>
			/// onScale carries a float, then a View and a MotionEvent. In the signature, F comes
			/// first, then the two object types.
			/// </summary>
			[Register ("onScale", "(FLandroid/view/View;Landroid/view/MotionEvent;)V", "GetOnScale_FLandroid_view_View_Landroid_view_MotionEvent_Handler:Com.Video.Opengl.GLSurfaceView20/IOnZoomListenerInvoker, LordaNo")]
			void OnScale (float p0, Android.Views.View p1, Android.Views.MotionEvent p2);

			/// <summary>
			/// onTrans carries two floats, signature (FF)V.
			/// </summary>
			[Register ("onTrans", "(FF)V", "GetOnTrans_FFHandler:Com.Video.Opengl.GLSurfaceView20/IOnZoomListenerInvoker, LordaNo")]
			void OnTrans (float p0, float p1);

		}

		/// <summary>
		/// Wraps a Java object that implements OnZoomListener but has no managed peer, such as one
		/// created in Java, so managed code can call it through the interface.
		/// </summary>
		[Register ("com/video/opengl/GLSurfaceView20$OnZoomListener", DoNotGenerateAcw=true)]
		internal class IOnZoomListenerInvoker : Java.Lang.Object, IOnZoomListener {

			/// <summary>
			/// Interface class reference, found once when this type is first used. Validate checks
			/// incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/video/opengl/GLSurfaceView20$OnZoomListener");

			/// <summary>
			/// Per-instance global reference to the object's concrete Java class. Method IDs are
			/// looked up on it, since different implementations can be different classes.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the per-instance class, unlike the static class_ref of the view.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (GLSurfaceView20.IOnZoomListenerInvoker); }
			}

			/// <summary>
			/// Returns the managed wrapper for handle, reusing one that already exists. transfer
			/// controls who releases the reference.
			/// </summary>
			public static GLSurfaceView20.IOnZoomListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<GLSurfaceView20.IOnZoomListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor because it sits in the base argument list. A handle
			/// of the wrong type therefore fails with InvalidCastException before any wrapper is
			/// set up, and the message names the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.video.opengl.GLSurfaceView20.OnZoomListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference. Setting class_ref to zero keeps a second
			/// Dispose from deleting it again; the base Dispose runs afterwards.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass yields a local reference valid only for the current JNI frame. It is
			/// promoted to a global reference for later calls, and the local one is freed at once.
			/// </summary>
			public IOnZoomListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate used when a managed class implements onBoundary and Java calls it; onScale
			/// and onTrans below follow the same pattern.
			/// </summary>
			static Delegate cb_onBoundary_ZZ;
#pragma warning disable 0169
			static Delegate GetOnBoundary_ZZHandler ()
			{
				if (cb_onBoundary_ZZ == null)
					cb_onBoundary_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_OnBoundary_ZZ);
				return cb_onBoundary_ZZ;
			}

			/// <summary>
			/// Finds the managed implementation behind native__this and calls its OnBoundary with
			/// the two booleans unchanged.
			/// </summary>
			static void n_OnBoundary_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
			{
				GLSurfaceView20.IOnZoomListener __this = Java.Lang.Object.GetObject<GLSurfaceView20.IOnZoomListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnBoundary (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not a static one: the ID belongs to this object's class_ref,
			/// which can differ between invokers.
			/// </summary>
			IntPtr id_onBoundary_ZZ;
			/// <summary>
			/// Calls the Java method virtually on Handle, with no ThresholdType check, and builds
			/// the two booleans in p0, p1 order.
			/// </summary>
			public unsafe void OnBoundary (bool p0, bool p1)
			{
				if (id_onBoundary_ZZ == IntPtr.Zero)
					id_onBoundary_ZZ = JNIEnv.GetMethodID (class_ref, "onBoundary", "(ZZ)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onBoundary_ZZ, __args);
			}

			/// <summary>
			/// Delegate for onScale. Its Action type lists the float before the two object handles,
			/// as the signature does.
			/// </summary>
			static Delegate cb_onScale_FLandroid_view_View_Landroid_view_MotionEvent_;
#pragma warning disable 0169
			static Delegate GetOnScale_FLandroid_view_View_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onScale_FLandroid_view_View_Landroid_view_MotionEvent_ == null)
					cb_onScale_FLandroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, IntPtr, IntPtr>) n_OnScale_FLandroid_view_View_Landroid_view_MotionEvent_);
				return cb_onScale_FLandroid_view_View_Landroid_view_MotionEvent_;
			}

			/// <summary>
			/// Both object arguments are looked up without taking ownership; a null View or
			/// MotionEvent handle gives null.
			/// </summary>
			static void n_OnScale_FLandroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, float p0, IntPtr native_p1, IntPtr native_p2)
			{
				GLSurfaceView20.IOnZoomListener __this = Java.Lang.Object.GetObject<GLSurfaceView20.IOnZoomListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Views.View p1 = Java.Lang.Object.GetObject<Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
				Android.Views.MotionEvent p2 = Java.Lang.Object.GetObject<Android.Views.MotionEvent> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnScale (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onScale, resolved against this object's class.
			/// </summary>
			IntPtr id_onScale_FLandroid_view_View_Landroid_view_MotionEvent_;
			public unsafe void OnScale (float p0, Android.Views.View p1, Android.Views.MotionEvent p2)
			{
				if (id_onScale_FLandroid_view_View_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onScale_FLandroid_view_View_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onScale", "(FLandroid/view/View;Landroid/view/MotionEvent;)V");
				// The float goes first, then the View and MotionEvent handles, matching
				// (FLandroid/view/View;Landroid/view/MotionEvent;)V.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_onScale_FLandroid_view_View_Landroid_view_MotionEvent_, __args);
			}

			/// <summary>
			/// Delegate for onTrans with two floats.
			/// </summary>
			static Delegate cb_onTrans_FF;
#pragma warning disable 0169
			static Delegate GetOnTrans_FFHandler ()
			{
				if (cb_onTrans_FF == null)
					cb_onTrans_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnTrans_FF);
				return cb_onTrans_FF;
			}

			/// <summary>
			/// Passes both floats to the managed OnTrans in the order Java sent them.
			/// </summary>
			static void n_OnTrans_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
			{
				GLSurfaceView20.IOnZoomListener __this = Java.Lang.Object.GetObject<GLSurfaceView20.IOnZoomListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTrans (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onTrans, resolved on first call.
			/// </summary>
			IntPtr id_onTrans_FF;
			public unsafe void OnTrans (float p0, float p1)
			{
				if (id_onTrans_FF == IntPtr.Zero)
					id_onTrans_FF = JNIEnv.GetMethodID (class_ref, "onTrans", "(FF)V");
				// Two float slots in p0, p1 order, matching (FF)V.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onTrans_FF, __args);
			}

		}

		/// <summary>
		/// Carries the two booleans of onBoundary as P0 and P1, in the order Java passed them. Both
		/// are fixed at construction and read-only afterwards.
		/// </summary>
		public class BoundaryEventArgs : EventArgs {

			public BoundaryEventArgs (bool p0, bool p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			bool p0;
			public bool P0 {
				get { return p0; }
			}

			bool p1;
			public bool P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Registered Java name under which the runtime provides a Java class for this type. Java
		/// calls the listener methods on that object, and the matching method below raises the
		/// stored handler.
		/// </summary>
		[Register ("mono/com/video/opengl/GLSurfaceView20_OnZoomListenerImplementor")]
		internal sealed class IOnZoomListenerImplementor : Java.Lang.Object, IOnZoomListener {
			/// <summary>
			/// The object passed as sender to every handler. When the object is built through
			/// __CreateIOnZoomListenerImplementor, this is the view.
			/// </summary>
			object sender;

			/// <summary>
			/// Public delegate fields, not events, so EventHelper can add and remove handlers
			/// directly. __IsEmpty reads all three.
			/// </summary>
			public EventHandler<GLSurfaceView20.BoundaryEventArgs> OnBoundaryHandler;
			public EventHandler<GLSurfaceView20.ScaleEventArgs> OnScaleHandler;
			public EventHandler<GLSurfaceView20.TransEventArgs> OnTransHandler;

			/// <summary>
			/// Creates the Java peer with its no-argument constructor in two steps, as the view's
			/// constructors do, then stores the sender.
			/// </summary>
			public IOnZoomListenerImplementor (object sender) : base (
						JNIEnv.StartCreateInstance ("mono/com/video/opengl/GLSurfaceView20_OnZoomListenerImplementor", "()V"),
						JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (Handle, "()V");

				this.sender = sender;
			}

			/// <summary>
			/// Copies the field to a local before testing it, so a handler removed on another
			/// thread between the test and the call cannot become a null call. Each call builds a
			/// new BoundaryEventArgs.
			/// </summary>
			public void OnBoundary (bool p0, bool p1)
			{
				EventHandler<GLSurfaceView20.BoundaryEventArgs> handler = OnBoundaryHandler;
				if (handler != null)
					handler (sender, new GLSurfaceView20.BoundaryEventArgs(p0, p1));
			}

			/// <summary>
			/// Same copy-then-test rule; the float, View and MotionEvent go into a new
			/// ScaleEventArgs.
			/// </summary>
			public void OnScale (float p0, Android.Views.View p1, Android.Views.MotionEvent p2)
			{
				EventHandler<GLSurfaceView20.ScaleEventArgs> handler = OnScaleHandler;
				if (handler != null)
					handler (sender, new GLSurfaceView20.ScaleEventArgs(p0, p1, p2));
			}

			/// <summary>
			/// Same copy-then-test rule; the two floats go into a new TransEventArgs.
			/// </summary>
			public void OnTrans (float p0, float p1)
			{
				EventHandler<GLSurfaceView20.TransEventArgs> handler = OnTransHandler;
				if (handler != null)
					handler (sender, new GLSurfaceView20.TransEventArgs(p0, p1));
			}

			/// <summary>
			/// True only when all three handler fields are null; EventHelper calls it after a
			/// removal to decide whether to clear the Java listener. Example: OnScaleHandler set
			/// and the other two null gives false.
			/// </summary>
			internal static bool __IsEmpty (GLSurfaceView20.IOnZoomListenerImplementor value)
			{
				return value.OnBoundaryHandler == null && value.OnScaleHandler == null && value.OnTransHandler == null;
			}

		}

		/// <summary>
		/// Holds the float, View and MotionEvent of onScale, exposed as P0, P1 and P2 and fixed at
		/// construction.
		/// </summary>
		public class ScaleEventArgs : EventArgs {

			public ScaleEventArgs (float p0, Android.Views.View p1, Android.Views.MotionEvent p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			float p0;
			public float P0 {
				get { return p0; }
			}

			Android.Views.View p1;
			public Android.Views.View P1 {
				get { return p1; }
			}

			Android.Views.MotionEvent p2;
			public Android.Views.MotionEvent P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// Holds the two floats of onTrans as P0 and P1, in the order Java passed them.
		/// </summary>
		public class TransEventArgs : EventArgs {

			public TransEventArgs (float p0, float p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			float p0;
			public float P0 {
				get { return p0; }
			}

			float p1;
			public float P1 {
				get { return p1; }
			}
		} // Metadata.xml XPath class reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20.TouchListener']"
		/// <summary>
		/// Wraps the Java nested class TouchListener, a View.IOnTouchListener. Its one constructor
		/// takes an existing handle, so instances wrap Java objects rather than being created with
		/// a plain new.
		/// </summary>
		[Register ("com/video/opengl/GLSurfaceView20$TouchListener", DoNotGenerateAcw=true)]
		public class TouchListener : Java.Lang.Object, Android.Views.View.IOnTouchListener {

			/// <summary>
			/// Class handle for the nested TouchListener class, separate from the view's own and
			/// filled on first use of class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/video/opengl/GLSurfaceView20$TouchListener", ref java_class_handle);
				}
			}

			/// <summary>
			/// Dispatch works as in the view: an exact type calls Java virtually, and a subclass
			/// calls this class's Java code non-virtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (GLSurfaceView20.TouchListener); }
			}

			/// <summary>
			/// Wraps an existing Java TouchListener. transfer says whether this wrapper owns the
			/// reference.
			/// </summary>
			protected TouchListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate for midPoint, created once on demand.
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
			/// Turns the PointF and MotionEvent handles into wrappers without taking ownership,
			/// then runs the virtual MidPoint.
			/// </summary>
			static void n_MidPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point, IntPtr native_e)
			{
				GLSurfaceView20.TouchListener __this = Java.Lang.Object.GetObject<GLSurfaceView20.TouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Graphics.PointF point = Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
				Android.Views.MotionEvent e = Java.Lang.Object.GetObject<Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
				__this.MidPoint (point, e);
			}
#pragma warning restore 0169

			static IntPtr id_midPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20.TouchListener']/method[@name='midPoint' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.view.MotionEvent']]"
			[Register ("midPoint", "(Landroid/graphics/PointF;Landroid/view/MotionEvent;)V", "GetMidPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_Handler")]
			public virtual unsafe void MidPoint (Android.Graphics.PointF point, Android.Views.MotionEvent e)
			{
				// Cached ID for midPoint with a PointF and a MotionEvent.
				if (id_midPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_midPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "midPoint", "(Landroid/graphics/PointF;Landroid/view/MotionEvent;)V");
				try {
					JValue* __args = stackalloc JValue [2];
					// point is passed by handle, so Java works on the same PointF object the
					// caller holds. The method itself returns nothing.
					__args [0] = new JValue (point);
					__args [1] = new JValue (e);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_midPoint_Landroid_graphics_PointF_Landroid_view_MotionEvent_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "midPoint", "(Landroid/graphics/PointF;Landroid/view/MotionEvent;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Uses Func rather than Action because onTouch returns a Java boolean that must flow
			/// back to the caller.
			/// </summary>
			static Delegate cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
#pragma warning disable 0169
			static Delegate GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == null)
					cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_);
				return cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
			}

			/// <summary>
			/// Returns the bool from the managed OnTouch to Java. Under the Android touch contract,
			/// true means the event was consumed.
			/// </summary>
			static bool n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v, IntPtr native_e)
			{
				GLSurfaceView20.TouchListener __this = Java.Lang.Object.GetObject<GLSurfaceView20.TouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Views.View v = Java.Lang.Object.GetObject<Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
				Android.Views.MotionEvent e = Java.Lang.Object.GetObject<Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnTouch (v, e);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20.TouchListener']/method[@name='onTouch' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.MotionEvent']]"
			[Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler")]
			public virtual unsafe bool OnTouch (Android.Views.View v, Android.Views.MotionEvent e)
			{
				// Cached ID for onTouch. The Z at the end of the signature is the boolean return.
				if (id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (v);
					__args [1] = new JValue (e);
					bool __ret;
					// Both branches return the Java result: CallBooleanMethod for the exact type,
					// CallNonvirtualBooleanMethod for a subclass.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallBooleanMethod  (Handle, id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_, __args);
					else
						__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z"), __args);
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for spacing, which returns a float to Java.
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
			/// Passes the event to the managed Spacing and returns its float to Java.
			/// </summary>
			static float n_Spacing_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
			{
				GLSurfaceView20.TouchListener __this = Java.Lang.Object.GetObject<GLSurfaceView20.TouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Views.MotionEvent e = Java.Lang.Object.GetObject<Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
				float __ret = __this.Spacing (e);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_spacing_Landroid_view_MotionEvent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.video.opengl']/class[@name='GLSurfaceView20.TouchListener']/method[@name='spacing' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			[Register ("spacing", "(Landroid/view/MotionEvent;)F", "GetSpacing_Landroid_view_MotionEvent_Handler")]
			public virtual unsafe float Spacing (Android.Views.MotionEvent e)
			{
				// Cached ID for spacing with one MotionEvent; the F at the end is the float
				// return.
				if (id_spacing_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_spacing_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "spacing", "(Landroid/view/MotionEvent;)F");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (e);
					float __ret;
					// The float comes back through CallFloatMethod, or through its non-virtual
					// variant when a subclass is running.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallFloatMethod  (Handle, id_spacing_Landroid_view_MotionEvent_, __args);
					else
						__ret = JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "spacing", "(Landroid/view/MotionEvent;)F"), __args);
					return __ret;
				} finally {
				}
			}

		}
	}
}
