/*
 * Lists thirteen scene codes for SDK_FishEyeParam as int constants on an abstract holder, plus an
 * Obsolete subclass that inherits them and has a private constructor. The values cover 0 through
 * 12 with no gaps, but they are declared in name order, not numeric order, so check the number
 * itself rather than its position when adding or matching a code.
 */
using Android.Runtime;

namespace Com.Lib.Sdk.Struct
{
	public partial class SDK_FishEyeParam
	{
		[Register ("com/lib/sdk/struct/SDK_FishEyeParam$FISHEYE_SECENE_E", DoNotGenerateAcw=true)]
		public abstract class FISHEYE_SECENE_E : Java.Lang.Object {
			[Register ("SDK_FISHEYE_SECENE_ORIG")]
			public const int SdkFisheyeSeceneOrig = 0;

			[Register ("SDK_FISHEYE_SECENE_P180_ALL")]
			public const int SdkFisheyeSeceneP180All = 2;

			[Register ("SDK_FISHEYE_SECENE_P180_ONE")]
			public const int SdkFisheyeSeceneP180One = 3;

			[Register ("SDK_FISHEYE_SECENE_P180_TWO")]
			public const int SdkFisheyeSeceneP180Two = 4;

			[Register ("SDK_FISHEYE_SECENE_P360_FE")]
			public const int SdkFisheyeSeceneP360Fe = 12;

			[Register ("SDK_FISHEYE_SECENE_P360_FULL")]
			public const int SdkFisheyeSeceneP360Full = 5;

			[Register ("SDK_FISHEYE_SECENE_P360_HALF")]
			public const int SdkFisheyeSeceneP360Half = 7;

			[Register ("SDK_FISHEYE_SECENE_P360_SEPE")]
			public const int SdkFisheyeSeceneP360Sepe = 6;

			[Register ("SDK_FISHEYE_SECENE_R")]
			public const int SdkFisheyeSeceneR = 1;

			[Register ("SDK_FISHEYE_SECENE_ROP_R")]
			public const int SdkFisheyeSeceneRopR = 8;

			[Register ("SDK_FISHEYE_SECENE_RORR_R")]
			public const int SdkFisheyeSeceneRorrR = 9;

			[Register ("SDK_FISHEYE_SECENE_RRP_R")]
			public const int SdkFisheyeSeceneRrpR = 11;

			[Register ("SDK_FISHEYE_SECENE_RRRR_R")]
			public const int SdkFisheyeSeceneRrrrR = 10;

			/// <summary>
			/// Internal, so only this assembly can derive from the holder; being abstract, it is
			/// never instantiated directly.
			/// </summary>
			internal FISHEYE_SECENE_E ()
			{
			}
		}

		[Register ("com/lib/sdk/struct/SDK_FishEyeParam$FISHEYE_SECENE_E", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'FISHEYE_SECENE_E' type. This type will be removed in a future release.")]
		public abstract class FISHEYE_SECENE_EConsts : global::Com.Lib.Sdk.Struct.SDK_FishEyeParam.FISHEYE_SECENE_E {
			private FISHEYE_SECENE_EConsts ()
			{
			}
		}
	}
}
