/*
 * Lists the application-type codes for SDK_FishEyeParam, 0 to 2, as constants on an abstract
 * holder whose internal constructor blocks subclassing outside the assembly. The Obsolete subclass
 * exposes the same constants under another name and cannot be constructed.
 */
using Android.Runtime;

namespace Com.Lib.Sdk.Struct
{
	public partial class SDK_FishEyeParam
	{
		[Register ("com/lib/sdk/struct/SDK_FishEyeParam$FISHEYE_APP_TYPE_E", DoNotGenerateAcw=true)]
		public abstract class FISHEYE_APP_TYPE_E : Java.Lang.Object {
			[Register ("SDK_FISHEYE_APP_CEIL")]
			public const int SdkFisheyeAppCeil = 0;

			[Register ("SDK_FISHEYE_APP_TABL")]
			public const int SdkFisheyeAppTabl = 1;

			[Register ("SDK_FISHEYE_APP_WALL")]
			public const int SdkFisheyeAppWall = 2;

			internal FISHEYE_APP_TYPE_E ()
			{
			}
		}

		[Register ("com/lib/sdk/struct/SDK_FishEyeParam$FISHEYE_APP_TYPE_E", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'FISHEYE_APP_TYPE_E' type. This type will be removed in a future release.")]
		public abstract class FISHEYE_APP_TYPE_EConsts : global::Com.Lib.Sdk.Struct.SDK_FishEyeParam.FISHEYE_APP_TYPE_E {
			private FISHEYE_APP_TYPE_EConsts ()
			{
			}
		}
	}
}
