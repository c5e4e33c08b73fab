/*
 * Exposes the Java class com/lib/Mps/XPMS_SEARCH_ALARMPIC_REQ as C# properties over its two byte
 * arrays and one long. It uses the same lazy, statically cached field IDs and class_ref lookup as
 * the other request class. Values live only in the Java object behind Handle, and the byte array
 * setters release their temporary local reference in a finally block.
 */
using System;
using Android.Runtime;

namespace Com.Lib.Mps {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lib.Mps']/class[@name='XPMS_SEARCH_ALARMPIC_REQ']"
	[global::Android.Runtime.Register ("com/lib/Mps/XPMS_SEARCH_ALARMPIC_REQ", DoNotGenerateAcw=true)]
	public class XPMS_SEARCH_ALARMPIC_REQ : global::Java.Lang.Object {
		/// <summary>
		/// Cached field ID for st_0_Uuid, a Java byte array field ("[B"), shared by all instances
		/// once found.
		/// </summary>
		static IntPtr st_0_Uuid_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='XPMS_SEARCH_ALARMPIC_REQ']/field[@name='st_0_Uuid']"
		[Register ("st_0_Uuid")]
		public global::System.Collections.Generic.IList<byte> St0Uuid {
			get {
				if (st_0_Uuid_jfieldId == IntPtr.Zero)
					st_0_Uuid_jfieldId = JNIEnv.GetFieldID (class_ref, "st_0_Uuid", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, st_0_Uuid_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (st_0_Uuid_jfieldId == IntPtr.Zero)
					st_0_Uuid_jfieldId = JNIEnv.GetFieldID (class_ref, "st_0_Uuid", "[B");
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, st_0_Uuid_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		static IntPtr st_2_ID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='XPMS_SEARCH_ALARMPIC_REQ']/field[@name='st_2_ID']"
		[Register ("st_2_ID")]
		public long St2ID {
			// The "J" signature marks st_2_ID as a Java long, which matches the 64-bit C# long, so
			// values pass through without truncation.
			get {
				if (st_2_ID_jfieldId == IntPtr.Zero)
					st_2_ID_jfieldId = JNIEnv.GetFieldID (class_ref, "st_2_ID", "J");
				// GetLongField reads the field from the Java object on each get.
				return JNIEnv.GetLongField (Handle, st_2_ID_jfieldId);
			}
			set {
				if (st_2_ID_jfieldId == IntPtr.Zero)
					st_2_ID_jfieldId = JNIEnv.GetFieldID (class_ref, "st_2_ID", "J");
				try {
					JNIEnv.SetField (Handle, st_2_ID_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr st_3_Res_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='XPMS_SEARCH_ALARMPIC_REQ']/field[@name='st_3_Res']"
		[Register ("st_3_Res")]
		public global::System.Collections.Generic.IList<byte> St3Res {
			get {
				if (st_3_Res_jfieldId == IntPtr.Zero)
					st_3_Res_jfieldId = JNIEnv.GetFieldID (class_ref, "st_3_Res", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, st_3_Res_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (st_3_Res_jfieldId == IntPtr.Zero)
					st_3_Res_jfieldId = JNIEnv.GetFieldID (class_ref, "st_3_Res", "[B");
				// The list becomes a Java byte array under a temporary local reference, which the
				// finally block deletes after SetField whether or not it succeeds. The field keeps
				// its own reference to the array.
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, st_3_Res_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Java class reference cache, filled on the first read of class_ref and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lib/Mps/XPMS_SEARCH_ALARMPIC_REQ", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XPMS_SEARCH_ALARMPIC_REQ); }
		}

		/// <summary>
		/// Wraps an existing Java reference with the ownership transfer given.
		/// </summary>
		protected XPMS_SEARCH_ALARMPIC_REQ (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib.Mps']/class[@name='XPMS_SEARCH_ALARMPIC_REQ']/constructor[@name='XPMS_SEARCH_ALARMPIC_REQ' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public XPMS_SEARCH_ALARMPIC_REQ () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass creates its own Java class through GetType() and the "()V"
				// no-argument signature.
				if (GetType () != typeof (XPMS_SEARCH_ALARMPIC_REQ)) {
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
				// Runs the Java no-argument constructor after SetHandle has bound the new object
				// to this wrapper.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
