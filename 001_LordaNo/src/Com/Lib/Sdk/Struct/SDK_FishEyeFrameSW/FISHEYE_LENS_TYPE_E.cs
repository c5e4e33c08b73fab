/*
 * Holds the lens-type codes of SDK_FishEyeFrameSW as int constants numbered 0 to 5, on an abstract
 * holder. An Obsolete subclass only inherits the same constants under an older name, and its
 * private constructor means it is never created.
 */
using Android.Runtime;

namespace Com.Lib.Sdk.Struct
{
	public partial class SDK_FishEyeFrameSW
	{
		[Register ("com/lib/sdk/struct/SDK_FishEyeFrameSW$FISHEYE_LENS_TYPE_E", DoNotGenerateAcw=true)]
		public abstract class FISHEYE_LENS_TYPE_E : Java.Lang.Object {
			[Register ("SDK_FISHEYE_LENS_180VR")]
			public const int SdkFisheyeLens180vr = 3;

			[Register ("SDK_FISHEYE_LENS_360LVR")]
			public const int SdkFisheyeLens360lvr = 2;

			[Register ("SDK_FISHEYE_LENS_360VR")]
			public const int SdkFisheyeLens360vr = 1;

			[Register ("SDK_FISHEYE_LENS_DUAL_180VR")]
			public const int SdkFisheyeLensDual180vr = 5;

			[Register ("SDK_FISHEYE_LENS_DUAL_360VR")]
			public const int SdkFisheyeLensDual360vr = 4;

			[Register ("SDK_FISHEYE_LENS_GENERAL")]
			public const int SdkFisheyeLensGeneral = 0;

			/// <summary>
			/// The internal constructor stops code outside this assembly from subclassing the
			/// holder, and being abstract it is never instantiated directly.
			/// </summary>
			internal FISHEYE_LENS_TYPE_E ()
			{
			}
		}

		[Register ("com/lib/sdk/struct/SDK_FishEyeFrameSW$FISHEYE_LENS_TYPE_E", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'FISHEYE_LENS_TYPE_E' type. This type will be removed in a future release.")]
		public abstract class FISHEYE_LENS_TYPE_EConsts : global::Com.Lib.Sdk.Struct.SDK_FishEyeFrameSW.FISHEYE_LENS_TYPE_E {
			private FISHEYE_LENS_TYPE_EConsts ()
			{
			}
		}
	}
}
