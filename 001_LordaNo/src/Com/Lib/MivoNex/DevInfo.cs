/*
 * Exposes a Java object's public fields to C#: two byte-array fields and one int field are read
 * and written directly through JNI field access, with no Java getters or setters involved. Each
 * property looks up its JNI field ID on first use and keeps it in a static, resolving the Java
 * class through class_ref. The parameterless constructor creates a new Java instance, while the
 * protected constructor wraps an existing one.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Lib.MivoNex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lib.MivoNex']/class[@name='DevInfo']"
	[global::Android.Runtime.Register ("com/lib/MivoNex/DevInfo", DoNotGenerateAcw=true)]
	public class DevInfo : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID for st_0_uuid, zero until the first get or set resolves it; the other two
		/// fields use the same lazy pattern with their own statics.
		/// </summary>
		static IntPtr st_0_uuid_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.MivoNex']/class[@name='DevInfo']/field[@name='st_0_uuid']"
		[global::Android.Runtime.Register ("st_0_uuid")]
		public System.Collections.Generic.IList<byte> St0Uuid {
			get {
				if (st_0_uuid_jfieldId == System.IntPtr.Zero)
					st_0_uuid_jfieldId = JNIEnv.GetFieldID (class_ref, "st_0_uuid", "[B");
				// TransferLocalRef gives the local reference returned by GetObjectField to the
				// returned wrapper, which then releases it. The "[B" signature requires the Java
				// field to be a byte array.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, st_0_uuid_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (st_0_uuid_jfieldId == System.IntPtr.Zero)
					st_0_uuid_jfieldId = JNIEnv.GetFieldID (class_ref, "st_0_uuid", "[B");
				// The list becomes a new Java byte array held by a local reference. Once SetField
				// stores it, the Java object holds its own reference, so the local one is deleted
				// in finally, even if SetField throws.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, st_0_uuid_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr st_1_clicks_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.MivoNex']/class[@name='DevInfo']/field[@name='st_1_clicks']"
		[global::Android.Runtime.Register ("st_1_clicks")]
		public int St1Clicks {
			get {
				if (st_1_clicks_jfieldId == System.IntPtr.Zero)
					st_1_clicks_jfieldId = JNIEnv.GetFieldID (class_ref, "st_1_clicks", "I");
				return JNIEnv.GetIntField (Handle, st_1_clicks_jfieldId);
			}
			set {
				if (st_1_clicks_jfieldId == System.IntPtr.Zero)
					st_1_clicks_jfieldId = JNIEnv.GetFieldID (class_ref, "st_1_clicks", "I");
				// An int crosses JNI by value, matching the "I" signature, so there is no
				// reference for the finally block to release.
				try {
					JNIEnv.SetField (Handle, st_1_clicks_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr st_2_ip_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.MivoNex']/class[@name='DevInfo']/field[@name='st_2_ip']"
		[global::Android.Runtime.Register ("st_2_ip")]
		public System.Collections.Generic.IList<byte> St2Ip {
			get {
				if (st_2_ip_jfieldId == System.IntPtr.Zero)
					st_2_ip_jfieldId = JNIEnv.GetFieldID (class_ref, "st_2_ip", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, st_2_ip_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (st_2_ip_jfieldId == System.IntPtr.Zero)
					st_2_ip_jfieldId = JNIEnv.GetFieldID (class_ref, "st_2_ip", "[B");
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, st_2_ip_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/lib/MivoNex/DevInfo", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DevInfo); }
		}

		protected DevInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib.MivoNex']/class[@name='DevInfo']/constructor[@name='DevInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DevInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means Java already created this instance and is only attaching the
			// managed object, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets its Java instance from its own Java type, so calls from
				// Java reach the subclass. Allocation and the constructor call are split so
				// SetHandle binds the handle before the Java constructor runs.
				if (GetType () != typeof (DevInfo)) {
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
	}
}
