/*
 * Wraps a Java object that holds five integers describing a video frame and a circle in it, and
 * exposes them as managed properties. Each property reads or writes the Java field directly
 * through JNI, so no managed copy of the values is kept. Each getter or setter looks up its field
 * ID the first time it is used and stores it in a static shared by all instances. The public
 * constructor creates the Java peer from the five integers, passed in the order width, height, x
 * centre, y centre, radius.
 */
using System;
using Android.Runtime;

namespace Com.Quanovex.Dewarp {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FecCenter']"
	[global::Android.Runtime.Register ("com/quanovex/dewarp/FecCenter", DoNotGenerateAcw=true)]
	public class FecCenter : global::Java.Lang.Object {



		/// <summary>
		/// Cached reference to the Java class, filled in by the first read of class_ref and reused
		/// after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup below goes through this, so the class is looked up only
		/// once per process.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/quanovex/dewarp/FecCenter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this binding maps.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FecCenter); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the given
		/// JNI reference or only borrows it.
		/// </summary>
		protected FecCenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A zero value means the ID has not been looked up yet; the first getter or setter call
		/// for radius fills it, and every later call reuses it.
		/// </summary>
		static IntPtr radius_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FecCenter']/field[@name='radius']"
		[Register ("radius")]
		public int Radius {
			get {
				if (radius_jfieldId == IntPtr.Zero)
					radius_jfieldId = JNIEnv.GetFieldID (class_ref, "radius", "I");
				// Reads the live value from the Java object each time, so changes made on the Java
				// side are seen at once.
				return JNIEnv.GetIntField (Handle, radius_jfieldId);
			}
			set {
				if (radius_jfieldId == IntPtr.Zero)
					radius_jfieldId = JNIEnv.GetFieldID (class_ref, "radius", "I");
				try {
					// Writes straight into the Java object's int field; the signature "I" used in
					// the lookup must match the Java field type or the lookup fails.
					JNIEnv.SetField (Handle, radius_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr videoHeight_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FecCenter']/field[@name='videoHeight']"
		[Register ("videoHeight")]
		public int VideoHeight {
			get {
				if (videoHeight_jfieldId == IntPtr.Zero)
					videoHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "videoHeight", "I");
				return JNIEnv.GetIntField (Handle, videoHeight_jfieldId);
			}
			set {
				if (videoHeight_jfieldId == IntPtr.Zero)
					videoHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "videoHeight", "I");
				try {
					JNIEnv.SetField (Handle, videoHeight_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr videoWidth_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FecCenter']/field[@name='videoWidth']"
		[Register ("videoWidth")]
		public int VideoWidth {
			get {
				if (videoWidth_jfieldId == IntPtr.Zero)
					videoWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "videoWidth", "I");
				return JNIEnv.GetIntField (Handle, videoWidth_jfieldId);
			}
			set {
				if (videoWidth_jfieldId == IntPtr.Zero)
					videoWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "videoWidth", "I");
				try {
					JNIEnv.SetField (Handle, videoWidth_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr xCenter_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FecCenter']/field[@name='xCenter']"
		[Register ("xCenter")]
		public int XCenter {
			get {
				if (xCenter_jfieldId == IntPtr.Zero)
					xCenter_jfieldId = JNIEnv.GetFieldID (class_ref, "xCenter", "I");
				return JNIEnv.GetIntField (Handle, xCenter_jfieldId);
			}
			set {
				if (xCenter_jfieldId == IntPtr.Zero)
					xCenter_jfieldId = JNIEnv.GetFieldID (class_ref, "xCenter", "I");
				try {
					JNIEnv.SetField (Handle, xCenter_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr yCenter_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FecCenter']/field[@name='yCenter']"
		[Register ("yCenter")]
		public int YCenter {
			get {
				if (yCenter_jfieldId == IntPtr.Zero)
					yCenter_jfieldId = JNIEnv.GetFieldID (class_ref, "yCenter", "I");
				return JNIEnv.GetIntField (Handle, yCenter_jfieldId);
			}
			set {
				if (yCenter_jfieldId == IntPtr.Zero)
					yCenter_jfieldId = JNIEnv.GetFieldID (class_ref, "yCenter", "I");
				try {
					JNIEnv.SetField (Handle, yCenter_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FecCenter']/constructor[@name='FecCenter' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(IIIII)V", "")]
		public unsafe FecCenter (int videoWidth, int videoHeight, int xCenter, int yCenter, int radius) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists, for example when Java created
			// the object first, so no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The five values go into a stack buffer in the same order as the "(IIIII)V"
				// signature; swapping two of them would silently swap those fields in the Java
				// object.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (videoWidth);
				__args [1] = new JValue (videoHeight);
				__args [2] = new JValue (xCenter);
				__args [3] = new JValue (yCenter);
				__args [4] = new JValue (radius);
				// For a managed subclass, the instance is created from the subclass's own Java
				// type by signature, so the Java peer is of that subclass rather than the base
				// class.
				if (GetType () != typeof (FecCenter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IIIII)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IIIII)V", __args);
					return;
				}

				// The constructor method ID is looked up once and cached in id_ctor_IIIII for
				// later constructions.
				if (id_ctor_IIIII == IntPtr.Zero)
					id_ctor_IIIII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIII)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIII, __args),
						JniHandleOwnership.TransferLocalRef);
				// The local reference taken by SetHandle is converted by the base class according
				// to TransferLocalRef.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIII, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_IIIII;
	}
}
