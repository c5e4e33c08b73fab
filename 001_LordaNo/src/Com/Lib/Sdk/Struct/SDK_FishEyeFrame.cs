/*
 * Exposes a Java class to .NET through JNI. The Java class reference and the constructor's method
 * ID are looked up on first use and cached in static fields. The parameterless constructor then
 * creates the Java object and takes ownership of its local reference.
 */
using System;
using Android.Runtime;

namespace Com.Lib.Sdk.Struct
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeFrame']"
	[global::Android.Runtime.Register ("com/lib/sdk/struct/SDK_FishEyeFrame", DoNotGenerateAcw=true)]
	public partial class SDK_FishEyeFrame : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the cached
				// handle after that.
				return JNIEnv.FindClass ("com/lib/sdk/struct/SDK_FishEyeFrame", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass { get { return class_ref; } }
		protected override global::System.Type ThresholdType { get { return typeof (SDK_FishEyeFrame); } }
		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object.
		/// </summary>
		protected SDK_FishEyeFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib.sdk.struct']/class[@name='SDK_FishEyeFrame']/constructor[@name='SDK_FishEyeFrame' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SDK_FishEyeFrame () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and none is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the object is created from the subclass's own type, so
				// its Java peer matches that type rather than the base class.
				if (GetType () != typeof (SDK_FishEyeFrame)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The method ID is looked up once and kept in the static id_ctor.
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
