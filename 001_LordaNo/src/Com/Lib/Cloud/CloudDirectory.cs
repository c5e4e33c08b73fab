/*
 * Exposes the Java class com/lib/cloud/CloudDirectory to C# through JNI. Each of its three static
 * methods packs its arguments into a JValue array, calls the Java static method with the same name
 * and signature, and returns the int result unchanged. The class reference and each method ID are
 * looked up on first use and kept in static fields, so later calls skip the JNI lookup. Each
 * method turns its string arguments into Java local references and deletes them in a finally
 * block, whether or not the Java call throws.
 */
using System;
using Android.Runtime;

namespace Com.Lib.Cloud
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lib.cloud']/class[@name='CloudDirectory']"
	[global::Android.Runtime.Register ("com/lib/cloud/CloudDirectory", DoNotGenerateAcw=true)]
	public partial class CloudDirectory : global::Java.Lang.Object {
		/// <summary>
		/// Filled through the ref argument of FindClass on first access to class_ref, so later
		/// accesses return the same cached class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lib/cloud/CloudDirectory", ref java_class_handle);
			}
		}
	
		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which C# type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CloudDirectory); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over that reference.
		/// </summary>
		protected CloudDirectory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib.cloud']/class[@name='CloudDirectory']/constructor[@name='CloudDirectory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CloudDirectory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this object first, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// For a C# subclass, the instance is created from the subclass type so that its
				// own Java peer class is constructed, not a plain CloudDirectory.
				if (GetType () != typeof (CloudDirectory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Caches the no-argument constructor ID once, used only on the exact-type path.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	
		static IntPtr id_CloudDowonLoadRecord_ILjava_lang_String_IILjava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib.cloud']/class[@name='CloudDirectory']/method[@name='CloudDowonLoadRecord' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("CloudDowonLoadRecord", "(ILjava/lang/String;IILjava/lang/String;I)I", "")]
		public static unsafe int CloudDowonLoadRecord (int p0, string p1, int p2, int p3, string p4, int p5)
		{
			// The signature string must match the Java declaration exactly, or the lookup fails;
			// the ID is then cached for every later call.
			if (id_CloudDowonLoadRecord_ILjava_lang_String_IILjava_lang_String_I == IntPtr.Zero)
				id_CloudDowonLoadRecord_ILjava_lang_String_IILjava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "CloudDowonLoadRecord", "(ILjava/lang/String;IILjava/lang/String;I)I");
			// Both Java strings are created before the try, so the finally can delete them.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Slot order must follow the Java parameter order: ints go in as values, while p1
				// and p4 go in as string references.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				int __result = JNIEnv.CallStaticIntMethod (class_ref, id_CloudDowonLoadRecord_ILjava_lang_String_IILjava_lang_String_I, __args);
				return __result;
			} finally {
				// Deleting the local references keeps repeated calls from filling the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}
	
		static IntPtr id_MediaRecordDates_ILjava_lang_String_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib.cloud']/class[@name='CloudDirectory']/method[@name='MediaRecordDates' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("MediaRecordDates", "(ILjava/lang/String;III)I", "")]
		public static unsafe int MediaRecordDates (int p0, string p1, int p2, int p3, int p4)
		{
			if (id_MediaRecordDates_ILjava_lang_String_III == IntPtr.Zero)
				id_MediaRecordDates_ILjava_lang_String_III = JNIEnv.GetStaticMethodID (class_ref, "MediaRecordDates", "(ILjava/lang/String;III)I");
			// Only p1 is a string here, so only one local reference needs releasing.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				int __result = JNIEnv.CallStaticIntMethod (class_ref, id_MediaRecordDates_ILjava_lang_String_III, __args);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	
		static IntPtr id_MediaTimeSect_ILjava_lang_String_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib.cloud']/class[@name='CloudDirectory']/method[@name='MediaTimeSect' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("MediaTimeSect", "(ILjava/lang/String;IIII)I", "")]
		public static unsafe int MediaTimeSect (int p0, string p1, int p2, int p3, int p4, int p5)
		{
			// Same lookup-once pattern as the other statics, under its own cached field and
			// signature.
			if (id_MediaTimeSect_ILjava_lang_String_IIII == IntPtr.Zero)
				id_MediaTimeSect_ILjava_lang_String_IIII = JNIEnv.GetStaticMethodID (class_ref, "MediaTimeSect", "(ILjava/lang/String;IIII)I");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				int __result = JNIEnv.CallStaticIntMethod (class_ref, id_MediaTimeSect_ILjava_lang_String_IIII, __args);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
