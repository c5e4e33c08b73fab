/*
 * Exposes the three int fields and one int-array field of the Java SDK_FishEyeParam object as
 * managed properties that read and write the Java object through JNI on every access. Field IDs
 * are resolved on first access from class_ref and a JNI signature, then cached in statics shared
 * by all instances. The array property returns the Java array as an IList<int> and, on write,
 * builds a temporary Java array that is freed once assigned. The parameterless constructor creates
 * the backing Java object, using the exact class constructor or, for a managed subclass, that
 * subclass's own Java peer.
 */
using System;
using Android.Runtime;

namespace Com.Lib.Sdk.Struct
{
	[global::Android.Runtime.Register ("com/lib/sdk/struct/SDK_FishEyeParam", DoNotGenerateAcw=true)]
	public partial class SDK_FishEyeParam : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeParam']/field[@name='st_0_appType']"
        [Android.Runtime.Register ("st_0_appType")]
        public int St0AppType {
			get {
				// Signature "I" is Java int, a 32-bit signed value that matches the property type.
				if (st_0_appType_jfieldId == IntPtr.Zero)
					st_0_appType_jfieldId = JNIEnv.GetFieldID (class_ref, "st_0_appType", "I");
				try {
                    return JNIEnv.GetIntField (Handle, st_0_appType_jfieldId);
                } finally {
				}
			}
			set {
				if (st_0_appType_jfieldId == IntPtr.Zero)
					st_0_appType_jfieldId = JNIEnv.GetFieldID (class_ref, "st_0_appType", "I");
				try {
					JNIEnv.SetField (Handle, st_0_appType_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeParam']/field[@name='st_1_secene']"
        [Android.Runtime.Register ("st_1_secene")]
        public int St1Secene {
			get {
				if (st_1_secene_jfieldId == IntPtr.Zero)
					st_1_secene_jfieldId = JNIEnv.GetFieldID (class_ref, "st_1_secene", "I");
				try {
                    return JNIEnv.GetIntField (Handle, st_1_secene_jfieldId);
                } finally {
				}
			}
			set {
				if (st_1_secene_jfieldId == IntPtr.Zero)
					st_1_secene_jfieldId = JNIEnv.GetFieldID (class_ref, "st_1_secene", "I");
				try {
					JNIEnv.SetField (Handle, st_1_secene_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeParam']/field[@name='st_2_duty']"
        [Android.Runtime.Register ("st_2_duty")]
        public int St2Duty {
			get {
				if (st_2_duty_jfieldId == IntPtr.Zero)
					st_2_duty_jfieldId = JNIEnv.GetFieldID (class_ref, "st_2_duty", "I");
				try {
                    return JNIEnv.GetIntField (Handle, st_2_duty_jfieldId);
                } finally {
				}
			}
			set {
				if (st_2_duty_jfieldId == IntPtr.Zero)
					st_2_duty_jfieldId = JNIEnv.GetFieldID (class_ref, "st_2_duty", "I");
				try {
					JNIEnv.SetField (Handle, st_2_duty_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeParam']/field[@name='st_3_reserv']"
        [Android.Runtime.Register ("st_3_reserv")]
        public System.Collections.Generic.IList<int> St3Reserv {
			get {
				if (st_3_reserv_jfieldId == IntPtr.Zero)
					st_3_reserv_jfieldId = JNIEnv.GetFieldID (class_ref, "st_3_reserv", "[I");
				try {
                    // TransferLocalRef passes ownership of the local reference to the returned
                    // wrapper.
                    return JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, st_3_reserv_jfieldId), JniHandleOwnership.TransferLocalRef);
                } finally {
				}
			}
			set {
				if (st_3_reserv_jfieldId == IntPtr.Zero)
					st_3_reserv_jfieldId = JNIEnv.GetFieldID (class_ref, "st_3_reserv", "[I");
				// The local array reference is deleted in finally whether or not SetField
				// succeeds; the Java field keeps its own reference to the array.
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, st_3_reserv_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Zero means the field ID has not been looked up yet.
		/// </summary>
		static IntPtr st_0_appType_jfieldId;
		static IntPtr st_1_secene_jfieldId;
		static IntPtr st_2_duty_jfieldId;
		static IntPtr st_3_reserv_jfieldId;

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each access calls FindClass, which fills java_class_handle the first time and returns
		/// the stored handle afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lib/sdk/struct/SDK_FishEyeParam", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass { get { return class_ref; } }
		protected override global::System.Type ThresholdType { get { return typeof (SDK_FishEyeParam); } }
		protected SDK_FishEyeParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeParam']/constructor[@name='SDK_FishEyeParam' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SDK_FishEyeParam () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclasses are built from their own Java type through GetType(), since the
				// cached id_ctor belongs to SDK_FishEyeParam alone.
				if (GetType () != typeof (SDK_FishEyeParam)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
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
