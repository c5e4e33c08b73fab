/*
 * Exposes the eight int fields of the Java class com/lib/Mps/SystemTime as C# properties on a
 * wrapper object. Each property looks up its JNI field ID on first use and keeps it in a static
 * shared by all instances. It then reads or writes the field directly on the Java object behind
 * Handle, so the wrapper holds no copy of the values. Field lookups go through class_ref, which
 * finds and caches the Java class. The public constructor creates a new Java instance, while the
 * protected one wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Lib.Mps {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lib.Mps']/class[@name='SystemTime']"
	[global::Android.Runtime.Register ("com/lib/Mps/SystemTime", DoNotGenerateAcw=true)]
	public class SystemTime : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for st_0_year, where IntPtr.Zero means it has not been looked up
		/// yet. Because it is static, one lookup serves every SystemTime instance, and the same
		/// holds for each of the other _jfieldId statics below.
		/// </summary>
		static IntPtr st_0_year_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='SystemTime']/field[@name='st_0_year']"
		[Register ("st_0_year")]
		public int St0Year {
			get {
				// The lookup runs on the first get or set, whichever comes first. The "I"
				// signature tells JNI the Java field is an int, and a name or type that does not
				// match the Java class makes GetFieldID fail.
				if (st_0_year_jfieldId == IntPtr.Zero)
					st_0_year_jfieldId = JNIEnv.GetFieldID (class_ref, "st_0_year", "I");
				// Reads the value from the Java object on every get, so changes made on the Java
				// side show up at once.
				return JNIEnv.GetIntField (Handle, st_0_year_jfieldId);
			}
			set {
				if (st_0_year_jfieldId == IntPtr.Zero)
					st_0_year_jfieldId = JNIEnv.GetFieldID (class_ref, "st_0_year", "I");
				try {
					// Writes straight into the Java field. Nothing is kept in C#, so a later get
					// returns this value unless Java code changes it in between.
					JNIEnv.SetField (Handle, st_0_year_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr st_1_month_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='SystemTime']/field[@name='st_1_month']"
		[Register ("st_1_month")]
		public int St1Month {
			get {
				if (st_1_month_jfieldId == IntPtr.Zero)
					st_1_month_jfieldId = JNIEnv.GetFieldID (class_ref, "st_1_month", "I");
				return JNIEnv.GetIntField (Handle, st_1_month_jfieldId);
			}
			set {
				if (st_1_month_jfieldId == IntPtr.Zero)
					st_1_month_jfieldId = JNIEnv.GetFieldID (class_ref, "st_1_month", "I");
				try {
					JNIEnv.SetField (Handle, st_1_month_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr st_2_day_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='SystemTime']/field[@name='st_2_day']"
		[Register ("st_2_day")]
		public int St2Day {
			get {
				if (st_2_day_jfieldId == IntPtr.Zero)
					st_2_day_jfieldId = JNIEnv.GetFieldID (class_ref, "st_2_day", "I");
				return JNIEnv.GetIntField (Handle, st_2_day_jfieldId);
			}
			set {
				if (st_2_day_jfieldId == IntPtr.Zero)
					st_2_day_jfieldId = JNIEnv.GetFieldID (class_ref, "st_2_day", "I");
				try {
					JNIEnv.SetField (Handle, st_2_day_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr st_3_wday_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='SystemTime']/field[@name='st_3_wday']"
		[Register ("st_3_wday")]
		public int St3Wday {
			get {
				if (st_3_wday_jfieldId == IntPtr.Zero)
					st_3_wday_jfieldId = JNIEnv.GetFieldID (class_ref, "st_3_wday", "I");
				return JNIEnv.GetIntField (Handle, st_3_wday_jfieldId);
			}
			set {
				if (st_3_wday_jfieldId == IntPtr.Zero)
					st_3_wday_jfieldId = JNIEnv.GetFieldID (class_ref, "st_3_wday", "I");
				try {
					JNIEnv.SetField (Handle, st_3_wday_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr st_4_hour_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='SystemTime']/field[@name='st_4_hour']"
		[Register ("st_4_hour")]
		public int St4Hour {
			get {
				if (st_4_hour_jfieldId == IntPtr.Zero)
					st_4_hour_jfieldId = JNIEnv.GetFieldID (class_ref, "st_4_hour", "I");
				return JNIEnv.GetIntField (Handle, st_4_hour_jfieldId);
			}
			set {
				if (st_4_hour_jfieldId == IntPtr.Zero)
					st_4_hour_jfieldId = JNIEnv.GetFieldID (class_ref, "st_4_hour", "I");
				try {
					JNIEnv.SetField (Handle, st_4_hour_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr st_5_minute_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='SystemTime']/field[@name='st_5_minute']"
		[Register ("st_5_minute")]
		public int St5Minute {
			get {
				if (st_5_minute_jfieldId == IntPtr.Zero)
					st_5_minute_jfieldId = JNIEnv.GetFieldID (class_ref, "st_5_minute", "I");
				return JNIEnv.GetIntField (Handle, st_5_minute_jfieldId);
			}
			set {
				if (st_5_minute_jfieldId == IntPtr.Zero)
					st_5_minute_jfieldId = JNIEnv.GetFieldID (class_ref, "st_5_minute", "I");
				try {
					JNIEnv.SetField (Handle, st_5_minute_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr st_6_second_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='SystemTime']/field[@name='st_6_second']"
		[Register ("st_6_second")]
		public int St6Second {
			get {
				if (st_6_second_jfieldId == IntPtr.Zero)
					st_6_second_jfieldId = JNIEnv.GetFieldID (class_ref, "st_6_second", "I");
				return JNIEnv.GetIntField (Handle, st_6_second_jfieldId);
			}
			set {
				if (st_6_second_jfieldId == IntPtr.Zero)
					st_6_second_jfieldId = JNIEnv.GetFieldID (class_ref, "st_6_second", "I");
				try {
					JNIEnv.SetField (Handle, st_6_second_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr st_7_isdst_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib.Mps']/class[@name='SystemTime']/field[@name='st_7_isdst']"
		[Register ("st_7_isdst")]
		public int St7Isdst {
			get {
				if (st_7_isdst_jfieldId == IntPtr.Zero)
					st_7_isdst_jfieldId = JNIEnv.GetFieldID (class_ref, "st_7_isdst", "I");
				return JNIEnv.GetIntField (Handle, st_7_isdst_jfieldId);
			}
			set {
				if (st_7_isdst_jfieldId == IntPtr.Zero)
					st_7_isdst_jfieldId = JNIEnv.GetFieldID (class_ref, "st_7_isdst", "I");
				try {
					// As with every setter here, the value goes to Java without any range check,
					// so the C# side accepts any int.
					JNIEnv.SetField (Handle, st_7_isdst_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the Java class reference that FindClass fills in on first use and reuses after
		/// that. Every field and method ID lookup in this class depends on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the class it finds, so
				// later reads of class_ref skip the search.
				return JNIEnv.FindClass ("com/lib/Mps/SystemTime", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this Java class and this managed type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SystemTime); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected SystemTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib.Mps']/class[@name='SystemTime']/constructor[@name='SystemTime' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SystemTime () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this wrapper, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass maps to its own Java class, so the instance is created from
				// GetType() with the "()V" no-argument constructor signature instead of from
				// com/lib/Mps/SystemTime.
				if (GetType () != typeof (SystemTime)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// SetHandle comes before FinishCreateInstance, so the new Java object is
					// already bound to this wrapper when its constructor runs.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor method ID is looked up once and then cached, like the field IDs.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object that StartCreateInstance
				// allocated.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
