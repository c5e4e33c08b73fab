/*
 * Exposes the fields of the Java class com/lib/Mps/XPMS_SEARCH_ALARMINFO_REQ as C# properties: two
 * byte arrays, two SystemTime objects and four ints. Every property finds its JNI field ID lazily
 * through class_ref, caches it in a static, and then reads or writes the Java object behind
 * Handle. The array and object setters turn the C# value into a temporary JNI local reference,
 * store it in the field, and release that reference in a finally block so repeated sets do not
 * pile up local references. The SystemTime getters return wrappers around the Java objects held in
 * the fields.
 */
using System;
using Android.Runtime;

namespace Com.Lib.Mps {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lib.Mps']/class[@name='XPMS_SEARCH_ALARMINFO_REQ']"
	[global::Android.Runtime.Register ("com/lib/Mps/XPMS_SEARCH_ALARMINFO_REQ", DoNotGenerateAcw=true)]
	public class XPMS_SEARCH_ALARMINFO_REQ : global::Java.Lang.Object {
		/// <summary>
		/// Field ID cache for st_00_Uuid. The "[B" signature marks the Java field as a byte array,
		/// so the value crosses JNI as an array object rather than as a primitive.
		/// </summary>
		static IntPtr st_00_Uuid_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='XPMS_SEARCH_ALARMINFO_REQ']/field[@name='st_00_Uuid']"
		[Register ("st_00_Uuid")]
		public global::System.Collections.Generic.IList<byte> St00Uuid {
			get {
				if (st_00_Uuid_jfieldId == IntPtr.Zero)
					st_00_Uuid_jfieldId = JNIEnv.GetFieldID (class_ref, "st_00_Uuid", "[B");
				// GetObjectField returns a new local reference, and TransferLocalRef hands it to
				// JavaArray so the caller does not have to delete it.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, st_00_Uuid_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (st_00_Uuid_jfieldId == IntPtr.Zero)
					st_00_Uuid_jfieldId = JNIEnv.GetFieldID (class_ref, "st_00_Uuid", "[B");
				// Converts the C# list into a Java byte array that is reachable through a local
				// reference for the length of this call.
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, st_00_Uuid_jfieldId, local_value);
				} finally {
					// Deleting this call's local reference still leaves the array in the Java
					// field, because the field holds its own reference. The finally block releases
					// it even when SetField throws.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		static IntPtr st_02_StarTime_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='XPMS_SEARCH_ALARMINFO_REQ']/field[@name='st_02_StarTime']"
		[Register ("st_02_StarTime")]
		public global::Com.Lib.Mps.SystemTime St02StarTime {
			get {
				if (st_02_StarTime_jfieldId == IntPtr.Zero)
					st_02_StarTime_jfieldId = JNIEnv.GetFieldID (class_ref, "st_02_StarTime", "Lcom/lib/Mps/SystemTime;");
				// The "Lcom/lib/Mps/SystemTime;" signature ties this field to the SystemTime
				// class, and the getter reads the Java object that the field points at.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, st_02_StarTime_jfieldId);
				// GetObject wraps the returned reference as a SystemTime and takes over the local
				// reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Lib.Mps.SystemTime> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (st_02_StarTime_jfieldId == IntPtr.Zero)
					st_02_StarTime_jfieldId = JNIEnv.GetFieldID (class_ref, "st_02_StarTime", "Lcom/lib/Mps/SystemTime;");
				// The field is set to the Java object behind value, so later writes through that
				// SystemTime's properties change what this request holds.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, st_02_StarTime_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		static IntPtr st_03_EndTime_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='XPMS_SEARCH_ALARMINFO_REQ']/field[@name='st_03_EndTime']"
		[Register ("st_03_EndTime")]
		public global::Com.Lib.Mps.SystemTime St03EndTime {
			get {
				if (st_03_EndTime_jfieldId == IntPtr.Zero)
					st_03_EndTime_jfieldId = JNIEnv.GetFieldID (class_ref, "st_03_EndTime", "Lcom/lib/Mps/SystemTime;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, st_03_EndTime_jfieldId);
				// Works like the start-time getter: each read wraps whatever object st_03_EndTime
				// holds at that moment.
				return global::Java.Lang.Object.GetObject<global::Com.Lib.Mps.SystemTime> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (st_03_EndTime_jfieldId == IntPtr.Zero)
					st_03_EndTime_jfieldId = JNIEnv.GetFieldID (class_ref, "st_03_EndTime", "Lcom/lib/Mps/SystemTime;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, st_03_EndTime_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		static IntPtr st_04_Channel_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='XPMS_SEARCH_ALARMINFO_REQ']/field[@name='st_04_Channel']"
		[Register ("st_04_Channel")]
		public int St04Channel {
			get {
				if (st_04_Channel_jfieldId == IntPtr.Zero)
					st_04_Channel_jfieldId = JNIEnv.GetFieldID (class_ref, "st_04_Channel", "I");
				// Int fields use the "I" signature and GetIntField, so no local reference is
				// created or released.
				return JNIEnv.GetIntField (Handle, st_04_Channel_jfieldId);
			}
			set {
				if (st_04_Channel_jfieldId == IntPtr.Zero)
					st_04_Channel_jfieldId = JNIEnv.GetFieldID (class_ref, "st_04_Channel", "I");
				try {
					JNIEnv.SetField (Handle, st_04_Channel_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr st_05_AlarmType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='XPMS_SEARCH_ALARMINFO_REQ']/field[@name='st_05_AlarmType']"
		[Register ("st_05_AlarmType")]
		public int St05AlarmType {
			get {
				if (st_05_AlarmType_jfieldId == IntPtr.Zero)
					st_05_AlarmType_jfieldId = JNIEnv.GetFieldID (class_ref, "st_05_AlarmType", "I");
				return JNIEnv.GetIntField (Handle, st_05_AlarmType_jfieldId);
			}
			set {
				if (st_05_AlarmType_jfieldId == IntPtr.Zero)
					st_05_AlarmType_jfieldId = JNIEnv.GetFieldID (class_ref, "st_05_AlarmType", "I");
				try {
					JNIEnv.SetField (Handle, st_05_AlarmType_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr st_06_Number_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='XPMS_SEARCH_ALARMINFO_REQ']/field[@name='st_06_Number']"
		[Register ("st_06_Number")]
		public int St06Number {
			get {
				if (st_06_Number_jfieldId == IntPtr.Zero)
					st_06_Number_jfieldId = JNIEnv.GetFieldID (class_ref, "st_06_Number", "I");
				return JNIEnv.GetIntField (Handle, st_06_Number_jfieldId);
			}
			set {
				if (st_06_Number_jfieldId == IntPtr.Zero)
					st_06_Number_jfieldId = JNIEnv.GetFieldID (class_ref, "st_06_Number", "I");
				try {
					JNIEnv.SetField (Handle, st_06_Number_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr st_07_Index_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='XPMS_SEARCH_ALARMINFO_REQ']/field[@name='st_07_Index']"
		[Register ("st_07_Index")]
		public int St07Index {
			get {
				if (st_07_Index_jfieldId == IntPtr.Zero)
					st_07_Index_jfieldId = JNIEnv.GetFieldID (class_ref, "st_07_Index", "I");
				return JNIEnv.GetIntField (Handle, st_07_Index_jfieldId);
			}
			set {
				if (st_07_Index_jfieldId == IntPtr.Zero)
					st_07_Index_jfieldId = JNIEnv.GetFieldID (class_ref, "st_07_Index", "I");
				try {
					JNIEnv.SetField (Handle, st_07_Index_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// st_08_Res is handled like st_00_Uuid: it is a byte array read and written through
		/// JavaArray with a temporary local reference.
		/// </summary>
		static IntPtr st_08_Res_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='XPMS_SEARCH_ALARMINFO_REQ']/field[@name='st_08_Res']"
		[Register ("st_08_Res")]
		public global::System.Collections.Generic.IList<byte> St08Res {
			get {
				if (st_08_Res_jfieldId == IntPtr.Zero)
					st_08_Res_jfieldId = JNIEnv.GetFieldID (class_ref, "st_08_Res", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, st_08_Res_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (st_08_Res_jfieldId == IntPtr.Zero)
					st_08_Res_jfieldId = JNIEnv.GetFieldID (class_ref, "st_08_Res", "[B");
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, st_08_Res_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Class reference cache shared by all instances. FindClass fills it on the first read of
		/// class_ref, and every field and constructor lookup here depends on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lib/Mps/XPMS_SEARCH_ALARMINFO_REQ", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this Java class and managed type to the Java.Lang.Object base, as SystemTime
		/// does.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XPMS_SEARCH_ALARMINFO_REQ); }
		}

		/// <summary>
		/// Wraps an existing Java reference, taking or leaving ownership as transfer says.
		/// </summary>
		protected XPMS_SEARCH_ALARMINFO_REQ (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib.Mps']/class[@name='XPMS_SEARCH_ALARMINFO_REQ']/constructor[@name='XPMS_SEARCH_ALARMINFO_REQ' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public XPMS_SEARCH_ALARMINFO_REQ () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so none is created twice.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java class comes from GetType(), and "()V" names a
				// no-argument constructor.
				if (GetType () != typeof (XPMS_SEARCH_ALARMINFO_REQ)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and cached, like the field IDs.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// The handle was bound by SetHandle before FinishCreateInstance runs the Java
				// constructor on the new object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
