/*
 * Binds a Java configuration class and two groups of integer constants that callers pass to it.
 * FisheyeDewarpType holds seven view-mode codes, 0 through 6, and FisheyeMountType holds three
 * mount codes, 0 through 2. These holders are abstract and only internally constructible, so they
 * serve as named integers and are never instances. The two Consts classes are obsolete aliases of
 * the holders, registered to the same Java names. FishEyeConfig itself exposes only a no-argument
 * constructor that creates its Java peer.
 */
using System;
using Android.Runtime;

namespace Com.Quanovex.Dewarp {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FishEyeConfig']"
	[global::Android.Runtime.Register ("com/quanovex/dewarp/FishEyeConfig", DoNotGenerateAcw=true)]
	public class FishEyeConfig : global::Java.Lang.Object {


		// Metadata.xml XPath class reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FishEyeConfig.FisheyeDewarpType']"
		[global::Android.Runtime.Register ("com/quanovex/dewarp/FishEyeConfig$FisheyeDewarpType", DoNotGenerateAcw=true)]
		public abstract class FisheyeDewarpType : global::Java.Lang.Object {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FishEyeConfig.FisheyeDewarpType']/field[@name='FE_DEWARP_AERIALVIEW']"
			[Register ("FE_DEWARP_AERIALVIEW")]
			public const int FeDewarpAerialview = (int) 4;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FishEyeConfig.FisheyeDewarpType']/field[@name='FE_DEWARP_AROUNDVIEW']"
			[Register ("FE_DEWARP_AROUNDVIEW")]
			public const int FeDewarpAroundview = (int) 6;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FishEyeConfig.FisheyeDewarpType']/field[@name='FE_DEWARP_CLIPVIEWPANORAMA']"
			[Register ("FE_DEWARP_CLIPVIEWPANORAMA")]
			public const int FeDewarpClipviewpanorama = (int) 3;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FishEyeConfig.FisheyeDewarpType']/field[@name='FE_DEWARP_DUALVIEWPANORAMA']"
			[Register ("FE_DEWARP_DUALVIEWPANORAMA")]
			public const int FeDewarpDualviewpanorama = (int) 2;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FishEyeConfig.FisheyeDewarpType']/field[@name='FE_DEWARP_FULLVIEWPANORAMA']"
			[Register ("FE_DEWARP_FULLVIEWPANORAMA")]
			public const int FeDewarpFullviewpanorama = (int) 1;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FishEyeConfig.FisheyeDewarpType']/field[@name='FE_DEWARP_RECTILINEAR']"
			[Register ("FE_DEWARP_RECTILINEAR")]
			public const int FeDewarpRectilinear = (int) 0;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FishEyeConfig.FisheyeDewarpType']/field[@name='FE_DEWARP_TENSIVEVIEW']"
			[Register ("FE_DEWARP_TENSIVEVIEW")]
			public const int FeDewarpTensiveview = (int) 5;

			/// <summary>
			/// Internal constructor keeps code outside this assembly from deriving from or creating
			/// the holder; the constants are the only public surface. As C# consts, their values
			/// are compiled into callers, so changing one here needs callers rebuilt.
			/// </summary>
			internal FisheyeDewarpType () {}
		}

		/// <summary>
		/// Kept as an alias so code written against the Consts name still compiles, with a warning
		/// rather than an error; it inherits every constant, so
		/// FisheyeDewarpTypeConsts.FeDewarpAroundview is still 6.
		/// </summary>
		[global::System.Obsolete ("Use the 'FisheyeDewarpType' type. This type will be removed in a future release.", error: false)]
		[global::Android.Runtime.Register ("com/quanovex/dewarp/FishEyeConfig$FisheyeDewarpType", DoNotGenerateAcw=true)]
		public abstract class FisheyeDewarpTypeConsts : global::Com.Quanovex.Dewarp.FishEyeConfig.FisheyeDewarpType {

			/// <summary>
			/// Private constructor blocks instantiation and further derivation of the alias.
			/// </summary>
			private FisheyeDewarpTypeConsts ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FishEyeConfig.FisheyeMountType']"
		[global::Android.Runtime.Register ("com/quanovex/dewarp/FishEyeConfig$FisheyeMountType", DoNotGenerateAcw=true)]
		public abstract class FisheyeMountType : global::Java.Lang.Object {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FishEyeConfig.FisheyeMountType']/field[@name='FE_MOUNT_CEILING']"
			[Register ("FE_MOUNT_CEILING")]
			public const int FeMountCeiling = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FishEyeConfig.FisheyeMountType']/field[@name='FE_MOUNT_FLOOR']"
			[Register ("FE_MOUNT_FLOOR")]
			public const int FeMountFloor = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FishEyeConfig.FisheyeMountType']/field[@name='FE_MOUNT_WALL']"
			[Register ("FE_MOUNT_WALL")]
			public const int FeMountWall = (int) 0;

			/// <summary>
			/// Same pattern as the dewarp holder: passing FisheyeMountType.FeMountFloor hands the
			/// integer 2 to whatever accepts it.
			/// </summary>
			internal FisheyeMountType () {}
		}

		/// <summary>
		/// Obsolete alias for the mount constants, pointing at the same Java nested class as
		/// FisheyeMountType.
		/// </summary>
		[global::System.Obsolete ("Use the 'FisheyeMountType' type. This type will be removed in a future release.", error: false)]
		[global::Android.Runtime.Register ("com/quanovex/dewarp/FishEyeConfig$FisheyeMountType", DoNotGenerateAcw=true)]
		public abstract class FisheyeMountTypeConsts : global::Com.Quanovex.Dewarp.FishEyeConfig.FisheyeMountType {

			private FisheyeMountTypeConsts ()
			{
			}
		}

		/// <summary>
		/// Lazily filled Java class reference, shared by every instance and by the constructor
		/// lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/quanovex/dewarp/FishEyeConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FishEyeConfig); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, with transfer deciding
		/// ownership of the reference.
		/// </summary>
		protected FishEyeConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quanovex.dewarp']/class[@name='FishEyeConfig']/constructor[@name='FishEyeConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FishEyeConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer has already been attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets a Java peer of its own type by using the "()V" signature
				// on GetType(), instead of the cached base-class constructor ID.
				if (GetType () != typeof (FishEyeConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is fetched once and stored in id_ctor; later
				// constructions skip the lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Zero until the first direct FishEyeConfig construction looks it up.
		/// </summary>
		static IntPtr id_ctor;
	}
}
