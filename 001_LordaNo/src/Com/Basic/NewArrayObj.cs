/*
 * Exposes the Java class com/basic/NewArrayObj to .NET through JNI. The class handle is looked up
 * on first use and cached in java_class_handle. The parameterless constructor creates the Java
 * object in one of two ways: by the runtime type's own signature when a subclass is being built,
 * or by a cached <init> method ID.
 */
using System;
using Android.Runtime;

namespace Com.Basic {
	// This type isn't final because it is one of the base types
	[Register ("com/basic/NewArrayObj", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public class NewArrayObj : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/basic/NewArrayObj", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof(NewArrayObj); }
		}

		protected NewArrayObj (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.basic']/class[@name='NewArrayObj']/constructor[@name='NewArrayObj' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NewArrayObj () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java handle is already present, the constructor returns without creating a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass needs a Java instance of its own registered type, so creation goes
				// through GetType() rather than class_ref.
				if (GetType () != typeof (NewArrayObj)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor ID is resolved once and reused by every later construction of
				// the exact base type.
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
