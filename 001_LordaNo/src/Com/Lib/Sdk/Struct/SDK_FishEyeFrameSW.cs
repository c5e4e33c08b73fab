/*
 * Exposes the public fields of the Java SDK_FishEyeFrameSW object as managed properties, each
 * reading or writing the Java field directly through JNI, so no value is held on the managed side.
 * Every accessor first resolves its field ID once, from class_ref and a JNI type signature, and
 * stores it in a static shared by all instances; later accesses reuse it. The byte-array field
 * differs from the plain fields: reads return the Java array as an IList<byte>, and writes build a
 * temporary Java array that is freed after assignment. The public constructor creates the backing
 * Java object, choosing between the exact class and a managed subclass.
 */
using System;
using Android.Runtime;

namespace Com.Lib.Sdk.Struct
{
	[global::Android.Runtime.Register ("com/lib/sdk/struct/SDK_FishEyeFrameSW", DoNotGenerateAcw=true)]
	public partial class SDK_FishEyeFrameSW : global::Com.Lib.Sdk.Struct.SDK_FishEyeFrame
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeFrameSW']/field[@name='st_0_version']"
        [Android.Runtime.Register ("st_0_version")]
        public sbyte St0Version {
			get {
				// The field ID is resolved on first use from the class and the signature "B" (Java
				// byte), then cached for every instance; a name or signature that does not match
				// the Java class fails at this lookup rather than at the read.
				if (st_0_version_jfieldId == IntPtr.Zero)
					st_0_version_jfieldId = JNIEnv.GetFieldID (class_ref, "st_0_version", "B");
				try {
                    // Java byte is signed, so the value maps to sbyte in the range -128 to 127.
                    return JNIEnv.GetByteField (Handle, st_0_version_jfieldId);
                } finally {
				}
			}
			set {
				if (st_0_version_jfieldId == IntPtr.Zero)
					st_0_version_jfieldId = JNIEnv.GetFieldID (class_ref, "st_0_version", "B");
				try {
					JNIEnv.SetField (Handle, st_0_version_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeFrameSW']/field[@name='st_1_lensType']"
        [Android.Runtime.Register ("st_1_lensType")]
        public sbyte St1LensType {
			get {
				if (st_1_lensType_jfieldId == IntPtr.Zero)
					st_1_lensType_jfieldId = JNIEnv.GetFieldID (class_ref, "st_1_lensType", "B");
				try {
                    return JNIEnv.GetByteField (Handle, st_1_lensType_jfieldId);
                } finally {
				}
			}
			set {
				if (st_1_lensType_jfieldId == IntPtr.Zero)
					st_1_lensType_jfieldId = JNIEnv.GetFieldID (class_ref, "st_1_lensType", "B");
				try {
					JNIEnv.SetField (Handle, st_1_lensType_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeFrameSW']/field[@name='st_2_centerOffsetX']"
        [Android.Runtime.Register ("st_2_centerOffsetX")]
        public short St2CenterOffsetX {
			get {
				// Signature "S" is Java short, matching the 16-bit property, so values run from
				// -32768 to 32767.
				if (st_2_centerOffsetX_jfieldId == IntPtr.Zero)
					st_2_centerOffsetX_jfieldId = JNIEnv.GetFieldID (class_ref, "st_2_centerOffsetX", "S");
				try {
                    return JNIEnv.GetShortField (Handle, st_2_centerOffsetX_jfieldId);
                } finally {
				}
			}
			set {
				if (st_2_centerOffsetX_jfieldId == IntPtr.Zero)
					st_2_centerOffsetX_jfieldId = JNIEnv.GetFieldID (class_ref, "st_2_centerOffsetX", "S");
				try {
					JNIEnv.SetField (Handle, st_2_centerOffsetX_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeFrameSW']/field[@name='st_3_centerOffsetY']"
        [Android.Runtime.Register ("st_3_centerOffsetY")]
        public short St3CenterOffsetY {
			get {
				if (st_3_centerOffsetY_jfieldId == IntPtr.Zero)
					st_3_centerOffsetY_jfieldId = JNIEnv.GetFieldID (class_ref, "st_3_centerOffsetY", "S");
				try {
                    return JNIEnv.GetShortField (Handle, st_3_centerOffsetY_jfieldId);
                } finally {
				}
			}
			set {
				if (st_3_centerOffsetY_jfieldId == IntPtr.Zero)
					st_3_centerOffsetY_jfieldId = JNIEnv.GetFieldID (class_ref, "st_3_centerOffsetY", "S");
				try {
					JNIEnv.SetField (Handle, st_3_centerOffsetY_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeFrameSW']/field[@name='st_4_radius']"
        [Android.Runtime.Register ("st_4_radius")]
        public short St4Radius {
			get {
				if (st_4_radius_jfieldId == IntPtr.Zero)
					st_4_radius_jfieldId = JNIEnv.GetFieldID (class_ref, "st_4_radius", "S");
				try {
                    return JNIEnv.GetShortField (Handle, st_4_radius_jfieldId);
                } finally {
				}
			}
			set {
				if (st_4_radius_jfieldId == IntPtr.Zero)
					st_4_radius_jfieldId = JNIEnv.GetFieldID (class_ref, "st_4_radius", "S");
				try {
					JNIEnv.SetField (Handle, st_4_radius_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeFrameSW']/field[@name='st_5_imageWidth']"
        [Android.Runtime.Register ("st_5_imageWidth")]
        public short St5ImageWidth {
			get {
				if (st_5_imageWidth_jfieldId == IntPtr.Zero)
					st_5_imageWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "st_5_imageWidth", "S");
				try {
                    return JNIEnv.GetShortField (Handle, st_5_imageWidth_jfieldId);
                } finally {
				}
			}
			set {
				if (st_5_imageWidth_jfieldId == IntPtr.Zero)
					st_5_imageWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "st_5_imageWidth", "S");
				try {
					JNIEnv.SetField (Handle, st_5_imageWidth_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeFrameSW']/field[@name='st_6_imageHeight']"
        [Android.Runtime.Register ("st_6_imageHeight")]
        public short St6ImageHeight {
			get {
				if (st_6_imageHeight_jfieldId == IntPtr.Zero)
					st_6_imageHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "st_6_imageHeight", "S");
				try {
                    return JNIEnv.GetShortField (Handle, st_6_imageHeight_jfieldId);
                } finally {
				}
			}
			set {
				if (st_6_imageHeight_jfieldId == IntPtr.Zero)
					st_6_imageHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "st_6_imageHeight", "S");
				try {
					JNIEnv.SetField (Handle, st_6_imageHeight_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeFrameSW']/field[@name='st_7_viewAngle']"
        [Android.Runtime.Register ("st_7_viewAngle")]
        public sbyte St7ViewAngle {
			get {
				if (st_7_viewAngle_jfieldId == IntPtr.Zero)
					st_7_viewAngle_jfieldId = JNIEnv.GetFieldID (class_ref, "st_7_viewAngle", "B");
				try {
                    return JNIEnv.GetByteField (Handle, st_7_viewAngle_jfieldId);
                } finally {
				}
			}
			set {
				if (st_7_viewAngle_jfieldId == IntPtr.Zero)
					st_7_viewAngle_jfieldId = JNIEnv.GetFieldID (class_ref, "st_7_viewAngle", "B");
				try {
					JNIEnv.SetField (Handle, st_7_viewAngle_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeFrameSW']/field[@name='st_8_viewMode']"
        [Android.Runtime.Register ("st_8_viewMode")]
        public sbyte St8ViewMode {
			get {
				if (st_8_viewMode_jfieldId == IntPtr.Zero)
					st_8_viewMode_jfieldId = JNIEnv.GetFieldID (class_ref, "st_8_viewMode", "B");
				try {
                    return JNIEnv.GetByteField (Handle, st_8_viewMode_jfieldId);
                } finally {
				}
			}
			set {
				if (st_8_viewMode_jfieldId == IntPtr.Zero)
					st_8_viewMode_jfieldId = JNIEnv.GetFieldID (class_ref, "st_8_viewMode", "B");
				try {
					// Setters write straight into the Java field, so there is no managed copy to
					// keep in sync.
					JNIEnv.SetField (Handle, st_8_viewMode_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeFrameSW']/field[@name='st_9_resv']"
        [Android.Runtime.Register ("st_9_resv")]
        public System.Collections.Generic.IList<byte> St9Resv {
			get {
				// Signature "[B" names a Java byte array, which is an object field, so it is read
				// with GetObjectField rather than a byte accessor.
				if (st_9_resv_jfieldId == IntPtr.Zero)
					st_9_resv_jfieldId = JNIEnv.GetFieldID (class_ref, "st_9_resv", "[B");
				try {
                    // TransferLocalRef hands the local reference from GetObjectField to
                    // FromJniHandle, which takes ownership of it.
                    return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, st_9_resv_jfieldId), JniHandleOwnership.TransferLocalRef);
                } finally {
				}
			}
			set {
				if (st_9_resv_jfieldId == IntPtr.Zero)
					st_9_resv_jfieldId = JNIEnv.GetFieldID (class_ref, "st_9_resv", "[B");
				// The managed list is turned into a new local Java array before the assignment;
				// the finally block deletes that local reference even if SetField throws, while
				// the Java field keeps its own reference to the array.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, st_9_resv_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field IDs are static because a JNI field ID belongs to the class, not to an instance;
		/// zero means not yet resolved.
		/// </summary>
		static IntPtr st_0_version_jfieldId;
		static IntPtr st_1_lensType_jfieldId;
		static IntPtr st_2_centerOffsetX_jfieldId;
		static IntPtr st_3_centerOffsetY_jfieldId;
		static IntPtr st_4_radius_jfieldId;
		static IntPtr st_5_imageWidth_jfieldId;
		static IntPtr st_6_imageHeight_jfieldId;
		static IntPtr st_7_viewAngle_jfieldId;
		static IntPtr st_8_viewMode_jfieldId;
		static IntPtr st_9_resv_jfieldId;

		/// <summary>
		/// Filled in by FindClass on the first use of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lib/sdk/struct/SDK_FishEyeFrameSW", ref java_class_handle);
			}
		}
		/// <summary>
		/// Report this wrapper's Java class and managed type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return class_ref; } }
		protected override global::System.Type ThresholdType { get { return typeof (SDK_FishEyeFrameSW); } }
		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of it.
		/// </summary>
		protected SDK_FishEyeFrameSW (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeFrameSW']/constructor[@name='SDK_FishEyeFrameSW' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SDK_FishEyeFrameSW () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java peer class, so the instance is created
				// from GetType() with the no-argument signature instead of the SDK_FishEyeFrameSW
				// constructor ID.
				if (GetType () != typeof (SDK_FishEyeFrameSW)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// For the exact type, the <init> method ID is cached once in the static id_ctor,
				// and the object is created in two steps, start then finish, with the new local
				// reference handed to SetHandle.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
