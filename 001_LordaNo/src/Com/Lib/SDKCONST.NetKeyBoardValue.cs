/*
 * Mirrors groups of integer codes declared on nested Java classes of com.lib.SDKCONST, so C# code
 * can pass and compare the same numbers the Java library uses. Most groups are abstract nested
 * classes holding only const fields. Each Register attribute gives the Java class or field name
 * the binding maps to. Most groups also have an Obsolete subclass ending in Consts that registers
 * the same Java name and only inherits the constants. MusicPlayAction is the one group that can be
 * instantiated: its constructor creates a Java object through JNI for a given SDKCONST instance,
 * caching the class handle and the constructor ID in static fields between calls.
 */
using System;
using Android.Runtime;

namespace Com.Lib {
	public partial class SDKCONST : Java.Lang.Object {
		/// <summary>
		/// Obsolete alias that registers com/lib/SDKCONST$EFunDevState and derives from
		/// SDKCONST.EFunDevState, so any member reached through this name resolves to that base.
		/// DoNotGenerateAcw keeps the build from emitting a Java wrapper class, because the
		/// registered Java class is expected to exist in the bound library already.
		/// </summary>
		[global::System.Obsolete ("Use the 'EFunDevState' type. This type will be removed in a future release.")]
		[Register ("com/lib/SDKCONST$EFunDevState", DoNotGenerateAcw=true)]
		public abstract class EFunDevStateConsts : SDKCONST.EFunDevState {
			/// <summary>
			/// A private constructor on an abstract class means no other type can instantiate or
			/// derive from this alias; it exists only as a second name for the base type's members.
			/// </summary>
			private EFunDevStateConsts ()
			{
			}
		}
		
		/// <summary>
		/// Codes bound to com/lib/SDKCONST$EFunDevStateType. The nine named states use every
		/// integer from 0 through 8 exactly once, and Size is 9, one past the highest. Size can
		/// therefore size an array indexed by the others or bound a loop such as i &lt; Size. A new
		/// state must either stay below Size or raise Size to match. These numbers are compiled
		/// into callers as constants, so they must equal the Java fields' values.
		/// </summary>
		[Register ("com/lib/SDKCONST$EFunDevStateType", DoNotGenerateAcw=true)]
		public abstract class EFunDevStateType : Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EFunDevStateType']/field[@name='CSS']"
			[Register ("CSS")]
			public const int Css = 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EFunDevStateType']/field[@name='DSS']"
			[Register ("DSS")]
			public const int Dss = 3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EFunDevStateType']/field[@name='IDR']"
			[Register ("IDR")]
			public const int Idr = 8;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EFunDevStateType']/field[@name='IP']"
			[Register ("IP")]
			public const int Ip = 6;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EFunDevStateType']/field[@name='P2P']"
			[Register ("P2P")]
			public const int P2p = 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EFunDevStateType']/field[@name='P2P_V0']"
			[Register ("P2P_V0")]
			public const int P2pV0 = 5;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EFunDevStateType']/field[@name='RPS']"
			[Register ("RPS")]
			public const int Rps = 7;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EFunDevStateType']/field[@name='SIZE']"
			[Register ("SIZE")]
			public const int Size = 9;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EFunDevStateType']/field[@name='TPS']"
			[Register ("TPS")]
			public const int Tps = 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EFunDevStateType']/field[@name='TPS_V0']"
			[Register ("TPS_V0")]
			public const int TpsV0 = 1;
			
			/// <summary>
			/// Internal, so only this assembly can derive from the group. No instance is ever
			/// needed, because every field is const and is read through the type name.
			/// </summary>
			internal EFunDevStateType ()
			{
			}
		}
		
		/// <summary>
		/// Obsolete alias of EFunDevStateType under the same Java name. It adds nothing, so
		/// EFunDevStateTypeConsts.Tps and EFunDevStateType.Tps are the same value, 2. Switching a
		/// caller to the base name changes no behaviour.
		/// </summary>
		[global::System.Obsolete ("Use the 'EFunDevStateType' type. This type will be removed in a future release.")]
		[Register ("com/lib/SDKCONST$EFunDevStateType", DoNotGenerateAcw=true)]
		public abstract class EFunDevStateTypeConsts : SDKCONST.EFunDevStateType {
			/// <summary>
			/// Private, so this alias can be neither created nor extended; its only use is as a
			/// qualifier for the inherited constants.
			/// </summary>
			private EFunDevStateTypeConsts ()
			{
			}
		}
		
		/// <summary>
		/// Event codes bound to com/lib/SDKCONST$EventCodeTypes. Values 0 through 19 are each used
		/// once, then the run skips 20 to 24 and resumes with SDKEVENTCODEVideoAnalyze at 25 and
		/// SdkEventCodeNr at 26. A switch over these codes has no name for 20 to 24. The fields are
		/// listed in name order, not numeric order, so read the numbers rather than the positions
		/// when looking for a free value. SDKEVENTCODEVideoAnalyze keeps the mixed case of its Java
		/// field name.
		/// </summary>
		[Register ("com/lib/SDKCONST$EventCodeTypes", DoNotGenerateAcw=true)]
		public abstract class EventCodeTypes : Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_ALARM_EMERGENCY']"
			[Register ("SDK_EVENT_CODE_ALARM_EMERGENCY")]
			public const int SdkEventCodeAlarmEmergency = 18;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_COMM']"
			[Register ("SDK_EVENT_CODE_COMM")]
			public const int SdkEventCodeComm = 14;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_DEC_CONNECT']"
			[Register ("SDK_EVENT_CODE_DEC_CONNECT")]
			public const int SdkEventCodeDecConnect = 19;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_INIT']"
			[Register ("SDK_EVENT_CODE_INIT")]
			public const int SdkEventCodeInit = 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_LOCAL_ALARM']"
			[Register ("SDK_EVENT_CODE_LOCAL_ALARM")]
			public const int SdkEventCodeLocalAlarm = 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_LOW_SPACE']"
			[Register ("SDK_EVENT_CODE_LOW_SPACE")]
			public const int SdkEventCodeLowSpace = 12;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_MANUAL_ALARM']"
			[Register ("SDK_EVENT_CODE_MANUAL_ALARM")]
			public const int SdkEventCodeManualAlarm = 3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_NET_ABORT']"
			[Register ("SDK_EVENT_CODE_NET_ABORT")]
			public const int SdkEventCodeNetAbort = 13;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_NET_ALARM']"
			[Register ("SDK_EVENT_CODE_NET_ALARM")]
			public const int SdkEventCodeNetAlarm = 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_NET_IPCONFLICT']"
			[Register ("SDK_EVENT_CODE_NET_IPCONFLICT")]
			public const int SdkEventCodeNetIpconflict = 17;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_NR']"
			[Register ("SDK_EVENT_CODE_NR")]
			public const int SdkEventCodeNr = 26;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_STORAGE_FAILURE']"
			[Register ("SDK_EVENT_CODE_STORAGE_FAILURE")]
			public const int SdkEventCodeStorageFailure = 11;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_STORAGE_NOT_EXIST']"
			[Register ("SDK_EVENT_CODE_STORAGE_NOT_EXIST")]
			public const int SdkEventCodeStorageNotExist = 10;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_STORAGE_READ_ERROR']"
			[Register ("SDK_EVENT_CODE_STORAGE_READ_ERROR")]
			public const int SdkEventCodeStorageReadError = 15;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_STORAGE_WRITE_ERROR']"
			[Register ("SDK_EVENT_CODE_STORAGE_WRITE_ERROR")]
			public const int SdkEventCodeStorageWriteError = 16;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_VIDEO_BLIND']"
			[Register ("SDK_EVENT_CODE_VIDEO_BLIND")]
			public const int SdkEventCodeVideoBlind = 6;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_VIDEO_LOSS']"
			[Register ("SDK_EVENT_CODE_VIDEO_LOSS")]
			public const int SdkEventCodeVideoLoss = 5;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_VIDEO_MOTION']"
			[Register ("SDK_EVENT_CODE_VIDEO_MOTION")]
			public const int SdkEventCodeVideoMotion = 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_VIDEO_SPLIT']"
			[Register ("SDK_EVENT_CODE_VIDEO_SPLIT")]
			public const int SdkEventCodeVideoSplit = 8;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_VIDEO_TITLE']"
			[Register ("SDK_EVENT_CODE_VIDEO_TITLE")]
			public const int SdkEventCodeVideoTitle = 7;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_VIDEO_TOUR']"
			[Register ("SDK_EVENT_CODE_VIDEO_TOUR")]
			public const int SdkEventCodeVideoTour = 9;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.EventCodeTypes']/field[@name='SDK_EVENT_CODE_VideoAnalyze']"
			[Register ("SDK_EVENT_CODE_VideoAnalyze")]
			public const int SDKEVENTCODEVideoAnalyze = 25;
			
			/// <summary>
			/// Internal constructor: the event codes are only ever read as constants, and outside
			/// assemblies cannot add subclasses that would look like new code groups.
			/// </summary>
			internal EventCodeTypes ()
			{
			}
		}
		
		/// <summary>
		/// Obsolete alias registering the same Java class as EventCodeTypes. Its attribute order
		/// differs from the other aliases, which has no effect on binding.
		/// </summary>
		[Register ("com/lib/SDKCONST$EventCodeTypes", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'EventCodeTypes' type. This type will be removed in a future release.")]
		public abstract class EventCodeTypesConsts : SDKCONST.EventCodeTypes {
			/// <summary>
			/// Private constructor; together with abstract, this leaves the alias usable only as a
			/// type name for qualifying constants.
			/// </summary>
			private EventCodeTypesConsts ()
			{
			}
		}
		
		/// <summary>
		/// File type codes in two bands with the same suffix order: the SdkRecord constants use 0
		/// to 4 and the SdkPic constants use 10 to 14 (All, Alarm, Detect, Regular, Manual). So
		/// each picture code is its record counterpart plus 10; for example, SdkRecordDetect is 2
		/// and SdkPicDetect is 12. Values 5 to 9 are unassigned. SdkTypeNum is 15, one past the
		/// highest value, not the count of the ten named codes.
		/// </summary>
		[Register ("com/lib/SDKCONST$FileType", DoNotGenerateAcw=true)]
		public abstract class FileType : Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FileType']/field[@name='SDK_PIC_ALARM']"
			[Register ("SDK_PIC_ALARM")]
			public const int SdkPicAlarm = 11;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FileType']/field[@name='SDK_PIC_ALL']"
			[Register ("SDK_PIC_ALL")]
			public const int SdkPicAll = 10;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FileType']/field[@name='SDK_PIC_DETECT']"
			[Register ("SDK_PIC_DETECT")]
			public const int SdkPicDetect = 12;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FileType']/field[@name='SDK_PIC_MANUAL']"
			[Register ("SDK_PIC_MANUAL")]
			public const int SdkPicManual = 14;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FileType']/field[@name='SDK_PIC_REGULAR']"
			[Register ("SDK_PIC_REGULAR")]
			public const int SdkPicRegular = 13;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FileType']/field[@name='SDK_RECORD_ALARM']"
			[Register ("SDK_RECORD_ALARM")]
			public const int SdkRecordAlarm = 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FileType']/field[@name='SDK_RECORD_ALL']"
			[Register ("SDK_RECORD_ALL")]
			public const int SdkRecordAll = 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FileType']/field[@name='SDK_RECORD_DETECT']"
			[Register ("SDK_RECORD_DETECT")]
			public const int SdkRecordDetect = 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FileType']/field[@name='SDK_RECORD_MANUAL']"
			[Register ("SDK_RECORD_MANUAL")]
			public const int SdkRecordManual = 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FileType']/field[@name='SDK_RECORD_REGULAR']"
			[Register ("SDK_RECORD_REGULAR")]
			public const int SdkRecordRegular = 3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FileType']/field[@name='SDK_TYPE_NUM']"
			[Register ("SDK_TYPE_NUM")]
			public const int SdkTypeNum = 15;
			
			/// <summary>
			/// Internal constructor for the file-type group; the band layout above is the only
			/// structure the type carries.
			/// </summary>
			internal FileType ()
			{
			}
		}
		
		/// <summary>
		/// Obsolete alias of FileType; code written against either name compiles to the same
		/// integer constants.
		/// </summary>
		[global::System.Obsolete ("Use the 'FileType' type. This type will be removed in a future release.")]
		[Register ("com/lib/SDKCONST$FileType", DoNotGenerateAcw=true)]
		public abstract class FileTypeConsts : SDKCONST.FileType {
			/// <summary>
			/// Private constructor, so FileTypeConsts has no instances and no subclasses.
			/// </summary>
			private FileTypeConsts ()
			{
			}
		}
		
		/// <summary>
		/// Three application codes, 0 to 2, with no gap. The C# names keep the Java field spelling,
		/// including the TABL suffix, because Register binds by that exact spelling.
		/// </summary>
		[Register ("com/lib/SDKCONST$FISHEYE_APP_TYPE_E", DoNotGenerateAcw=true)]
		public abstract class FISHEYE_APP_TYPE_E : Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FISHEYE_APP_TYPE_E']/field[@name='SDK_FISHEYE_APP_CEIL']"
			[Register ("SDK_FISHEYE_APP_CEIL")]
			public const int SdkFisheyeAppCeil = 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FISHEYE_APP_TYPE_E']/field[@name='SDK_FISHEYE_APP_TABL']"
			[Register ("SDK_FISHEYE_APP_TABL")]
			public const int SdkFisheyeAppTabl = 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FISHEYE_APP_TYPE_E']/field[@name='SDK_FISHEYE_APP_WALL']"
			[Register ("SDK_FISHEYE_APP_WALL")]
			public const int SdkFisheyeAppWall = 2;
			
			/// <summary>
			/// Internal constructor for the fisheye application group; only the three constants
			/// above are meaningful.
			/// </summary>
			internal FISHEYE_APP_TYPE_E ()
			{
			}
		}
		
		/// <summary>
		/// Obsolete alias registering com/lib/SDKCONST$FISHEYE_APP_TYPE_E again; it inherits the
		/// three values unchanged.
		/// </summary>
		[Register ("com/lib/SDKCONST$FISHEYE_APP_TYPE_E", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'FISHEYE_APP_TYPE_E' type. This type will be removed in a future release.")]
		public abstract class FISHEYE_APP_TYPE_EConsts : SDKCONST.FISHEYE_APP_TYPE_E {
			/// <summary>
			/// Private, like the other alias constructors, so this type stays a pure name.
			/// </summary>
			private FISHEYE_APP_TYPE_EConsts ()
			{
			}
		}
		
		/// <summary>
		/// Twelve scene codes cover 0 through 11 with no gap or repeat. Numeric order differs from
		/// listing order: P360_SEPE is 6 and P360_HALF is 7, and RRRR_R is 10 while RRP_R is 11.
		/// Code that maps these to array indexes must use the numbers, not the order shown. Names,
		/// including SECENE, keep the Java field spelling.
		/// </summary>
		[Register ("com/lib/SDKCONST$FISHEYE_SECENE_E", DoNotGenerateAcw=true)]
		public abstract class FISHEYE_SECENE_E : Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FISHEYE_SECENE_E']/field[@name='SDK_FISHEYE_SECENE_ORIG']"
			[Register ("SDK_FISHEYE_SECENE_ORIG")]
			public const int SdkFisheyeSeceneOrig = 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FISHEYE_SECENE_E']/field[@name='SDK_FISHEYE_SECENE_P180_ALL']"
			[Register ("SDK_FISHEYE_SECENE_P180_ALL")]
			public const int SdkFisheyeSeceneP180All = 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FISHEYE_SECENE_E']/field[@name='SDK_FISHEYE_SECENE_P180_ONE']"
			[Register ("SDK_FISHEYE_SECENE_P180_ONE")]
			public const int SdkFisheyeSeceneP180One = 3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FISHEYE_SECENE_E']/field[@name='SDK_FISHEYE_SECENE_P180_TWO']"
			[Register ("SDK_FISHEYE_SECENE_P180_TWO")]
			public const int SdkFisheyeSeceneP180Two = 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FISHEYE_SECENE_E']/field[@name='SDK_FISHEYE_SECENE_P360_FULL']"
			[Register ("SDK_FISHEYE_SECENE_P360_FULL")]
			public const int SdkFisheyeSeceneP360Full = 5;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FISHEYE_SECENE_E']/field[@name='SDK_FISHEYE_SECENE_P360_HALF']"
			[Register ("SDK_FISHEYE_SECENE_P360_HALF")]
			public const int SdkFisheyeSeceneP360Half = 7;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FISHEYE_SECENE_E']/field[@name='SDK_FISHEYE_SECENE_P360_SEPE']"
			[Register ("SDK_FISHEYE_SECENE_P360_SEPE")]
			public const int SdkFisheyeSeceneP360Sepe = 6;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FISHEYE_SECENE_E']/field[@name='SDK_FISHEYE_SECENE_R']"
			[Register ("SDK_FISHEYE_SECENE_R")]
			public const int SdkFisheyeSeceneR = 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FISHEYE_SECENE_E']/field[@name='SDK_FISHEYE_SECENE_ROP_R']"
			[Register ("SDK_FISHEYE_SECENE_ROP_R")]
			public const int SdkFisheyeSeceneRopR = 8;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FISHEYE_SECENE_E']/field[@name='SDK_FISHEYE_SECENE_RORR_R']"
			[Register ("SDK_FISHEYE_SECENE_RORR_R")]
			public const int SdkFisheyeSeceneRorrR = 9;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FISHEYE_SECENE_E']/field[@name='SDK_FISHEYE_SECENE_RRP_R']"
			[Register ("SDK_FISHEYE_SECENE_RRP_R")]
			public const int SdkFisheyeSeceneRrpR = 11;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FISHEYE_SECENE_E']/field[@name='SDK_FISHEYE_SECENE_RRRR_R']"
			[Register ("SDK_FISHEYE_SECENE_RRRR_R")]
			public const int SdkFisheyeSeceneRrrrR = 10;
			
			/// <summary>
			/// Internal constructor for the scene group; because values 0 to 11 are dense, an array
			/// of length 12 indexed by them needs no gap handling.
			/// </summary>
			internal FISHEYE_SECENE_E ()
			{
			}
		}
		
		/// <summary>
		/// Obsolete alias of FISHEYE_SECENE_E under the same Java name; it declares no members of
		/// its own.
		/// </summary>
		[global::System.Obsolete ("Use the 'FISHEYE_SECENE_E' type. This type will be removed in a future release.")]
		[Register ("com/lib/SDKCONST$FISHEYE_SECENE_E", DoNotGenerateAcw=true)]
		public abstract class FISHEYE_SECENE_EConsts : SDKCONST.FISHEYE_SECENE_E {
			/// <summary>
			/// Private constructor, leaving the alias uninstantiable and sealed in practice.
			/// </summary>
			private FISHEYE_SECENE_EConsts ()
			{
			}
		}
		
		/// <summary>
		/// Frame subtypes 0, 1, 2, 3, 5 and 6. No constant has the value 4, so a 4 received from
		/// the library matches none of these names. Unlike most groups, these Java field names
		/// start in lower case, which the Register strings keep while the C# names are
		/// Pascal-cased.
		/// </summary>
		[Register ("com/lib/SDKCONST$FrameSubType", DoNotGenerateAcw=true)]
		public abstract class FrameSubType : Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FrameSubType']/field[@name='frameSubTypeBFrame']"
			[Register ("frameSubTypeBFrame")]
			public const int FrameSubTypeBFrame = 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FrameSubType']/field[@name='frameSubTypeDataIntl']"
			[Register ("frameSubTypeDataIntl")]
			public const int FrameSubTypeDataIntl = 6;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FrameSubType']/field[@name='frameSubTypeDataText']"
			[Register ("frameSubTypeDataText")]
			public const int FrameSubTypeDataText = 5;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FrameSubType']/field[@name='frameSubTypeIFrame']"
			[Register ("frameSubTypeIFrame")]
			public const int FrameSubTypeIFrame = 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FrameSubType']/field[@name='frameSubTypePFrame']"
			[Register ("frameSubTypePFrame")]
			public const int FrameSubTypePFrame = 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.FrameSubType']/field[@name='frameSubTypeSFrame']"
			[Register ("frameSubTypeSFrame")]
			public const int FrameSubTypeSFrame = 3;
			
			/// <summary>
			/// Internal constructor for the frame subtype group; a switch over these constants
			/// should still have a default branch for 4 and out-of-range values.
			/// </summary>
			internal FrameSubType ()
			{
			}
		}
		
		/// <summary>
		/// Obsolete alias of FrameSubType; its constants are the same compiled values as the base
		/// type's.
		/// </summary>
		[global::System.Obsolete ("Use the 'FrameSubType' type. This type will be removed in a future release.")]
		[Register ("com/lib/SDKCONST$FrameSubType", DoNotGenerateAcw=true)]
		public abstract class FrameSubTypeConsts : SDKCONST.FrameSubType {
			/// <summary>
			/// Private constructor, so no code can create or subclass this alias.
			/// </summary>
			private FrameSubTypeConsts ()
			{
			}
		}
		
		/// <summary>
		/// Result codes where NoDevice is 0 and the failures are negative (-21, -22, -25). The same
		/// field names appear in ModifyDeivice and ModifyPwd. PasswordError and UserNotExist carry
		/// the same numbers in those groups, but NoDevice is 0 here and -23 in ModifyDeivice. A
		/// result must therefore be compared against the group it belongs to, not against a
		/// same-named field from another group.
		/// </summary>
		[Register ("com/lib/SDKCONST$GetDeviceRet", DoNotGenerateAcw=true)]
		public abstract class GetDeviceRet : Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.GetDeviceRet']/field[@name='NO_DEVICE']"
			[Register ("NO_DEVICE")]
			public const int NoDevice = 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.GetDeviceRet']/field[@name='PASSWORD_ERROR']"
			[Register ("PASSWORD_ERROR")]
			public const int PasswordError = -22;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.GetDeviceRet']/field[@name='SELECT_F']"
			[Register ("SELECT_F")]
			public const int SelectF = -25;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.GetDeviceRet']/field[@name='USER_NOT_EXIST']"
			[Register ("USER_NOT_EXIST")]
			public const int UserNotExist = -21;
			
			/// <summary>
			/// Internal constructor; the group holds four codes, one zero and three negative.
			/// </summary>
			internal GetDeviceRet ()
			{
			}
		}
		
		/// <summary>
		/// Obsolete alias of GetDeviceRet; NoDevice read through it is still 0.
		/// </summary>
		[global::System.Obsolete ("Use the 'GetDeviceRet' type. This type will be removed in a future release.")]
		[Register ("com/lib/SDKCONST$GetDeviceRet", DoNotGenerateAcw=true)]
		public abstract class GetDeviceRetConsts : SDKCONST.GetDeviceRet {
			/// <summary>
			/// Private constructor, so this alias is only a qualifier.
			/// </summary>
			private GetDeviceRetConsts ()
			{
			}
		}
		
		/// <summary>
		/// Media kinds numbered 1 through 8 with no gap. Nothing is assigned to 0, so a zero from
		/// the library, or a default int field, matches no name here and should be handled as
		/// unknown.
		/// </summary>
		[Register ("com/lib/SDKCONST$MediaType", DoNotGenerateAcw=true)]
		public abstract class MediaType : Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.MediaType']/field[@name='ADVERT_VIDEO']"
			[Register ("ADVERT_VIDEO")]
			public const int AdvertVideo = 8;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.MediaType']/field[@name='AUDIO']"
			[Register ("AUDIO")]
			public const int Audio = 3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.MediaType']/field[@name='FILE']"
			[Register ("FILE")]
			public const int File = 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.MediaType']/field[@name='MONITOR']"
			[Register ("MONITOR")]
			public const int Monitor = 6;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.MediaType']/field[@name='PIC']"
			[Register ("PIC")]
			public const int Pic = 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.MediaType']/field[@name='PLAYBACK']"
			[Register ("PLAYBACK")]
			public const int Playback = 7;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.MediaType']/field[@name='VIDEO']"
			[Register ("VIDEO")]
			public const int Video = 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.MediaType']/field[@name='WEB']"
			[Register ("WEB")]
			public const int Web = 5;
			
			/// <summary>
			/// Internal constructor for the media group; the eight values are dense from 1, so an
			/// index needs subtracting 1 for a zero-based array.
			/// </summary>
			internal MediaType ()
			{
			}
		}
		
		/// <summary>
		/// Obsolete alias of MediaType under the same Java class name.
		/// </summary>
		[global::System.Obsolete ("Use the 'MediaType' type. This type will be removed in a future release.")]
		[Register ("com/lib/SDKCONST$MediaType", DoNotGenerateAcw=true)]
		public abstract class MediaTypeConsts : SDKCONST.MediaType {
			/// <summary>
			/// Private constructor; the alias carries no state or behaviour of its own.
			/// </summary>
			private MediaTypeConsts ()
			{
			}
		}
		
		/// <summary>
		/// Success is 1 and every failure is negative. NoDevice here is -23, which differs from
		/// GetDeviceRet.NoDevice (0), so the two groups cannot be mixed in one comparison. The type
		/// name keeps its spelling because it must match the Java class name in the Register
		/// attribute.
		/// </summary>
		[Register ("com/lib/SDKCONST$ModifyDeivice", DoNotGenerateAcw=true)]
		public abstract class ModifyDeivice : Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.ModifyDeivice']/field[@name='NO_DEVICE']"
			[Register ("NO_DEVICE")]
			public const int NoDevice = -23;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.ModifyDeivice']/field[@name='PASSWORD_ERROR']"
			[Register ("PASSWORD_ERROR")]
			public const int PasswordError = -22;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.ModifyDeivice']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public const int Success = 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.ModifyDeivice']/field[@name='USER_NOT_EXIST']"
			[Register ("USER_NOT_EXIST")]
			public const int UserNotExist = -21;
			
			/// <summary>
			/// Internal constructor; within this group alone, result &lt; 0 separates the three
			/// failures from Success.
			/// </summary>
			internal ModifyDeivice ()
			{
			}
		}
		
		/// <summary>
		/// Obsolete alias of ModifyDeivice registering the same misspelled Java name.
		/// </summary>
		[Register ("com/lib/SDKCONST$ModifyDeivice", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'ModifyDeivice' type. This type will be removed in a future release.")]
		public abstract class ModifyDeiviceConsts : SDKCONST.ModifyDeivice {
			/// <summary>
			/// Private constructor, so the alias cannot be constructed or extended.
			/// </summary>
			private ModifyDeiviceConsts ()
			{
			}
		}
		
		/// <summary>
		/// Success is 1. The failures -21, -22 and -25 use the same numbers as the same-named
		/// fields in GetDeviceRet, and among these four values result &lt; 0 separates failure from
		/// Success. No NoDevice value exists in this group.
		/// </summary>
		[Register ("com/lib/SDKCONST$ModifyPwd", DoNotGenerateAcw=true)]
		public abstract class ModifyPwd : Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.ModifyPwd']/field[@name='PASSWORD_ERROR']"
			[Register ("PASSWORD_ERROR")]
			public const int PasswordError = -22;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.ModifyPwd']/field[@name='SELECT_F']"
			[Register ("SELECT_F")]
			public const int SelectF = -25;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.ModifyPwd']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public const int Success = 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.ModifyPwd']/field[@name='USER_NOT_EXIST']"
			[Register ("USER_NOT_EXIST")]
			public const int UserNotExist = -21;
			
			/// <summary>
			/// Internal constructor for the password result group; only its four constants are
			/// used.
			/// </summary>
			internal ModifyPwd ()
			{
			}
		}
		
		/// <summary>
		/// Obsolete alias of ModifyPwd; the attribute order differs from some aliases without
		/// effect.
		/// </summary>
		[Register ("com/lib/SDKCONST$ModifyPwd", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'ModifyPwd' type. This type will be removed in a future release.")]
		public abstract class ModifyPwdConsts : SDKCONST.ModifyPwd {
			/// <summary>
			/// Private constructor, keeping the alias a bare name.
			/// </summary>
			private ModifyPwdConsts ()
			{
			}
		}
		
		/// <summary>
		/// Unlike the other groups, this class is concrete and has JNI plumbing, because its Java
		/// constructor takes an SDKCONST instance and an object can be created from C#. Its four
		/// action codes run 0 to 3: Play 0, Stop 1, Pause 2, Continue 3. It has no Obsolete Consts
		/// companion.
		/// </summary>
		[Register ("com/lib/SDKCONST$MusicPlayAction", DoNotGenerateAcw=true)]
		public class MusicPlayAction : Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.MusicPlayAction']/field[@name='SDK_MUSIC_ACTION_CONTINUE']"
			[Register ("SDK_MUSIC_ACTION_CONTINUE")]
			public const int SdkMusicActionContinue = 3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.MusicPlayAction']/field[@name='SDK_MUSIC_ACTION_PAUSE']"
			[Register ("SDK_MUSIC_ACTION_PAUSE")]
			public const int SdkMusicActionPause = 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.MusicPlayAction']/field[@name='SDK_MUSIC_ACTION_PLAY']"
			[Register ("SDK_MUSIC_ACTION_PLAY")]
			public const int SdkMusicActionPlay = 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.MusicPlayAction']/field[@name='SDK_MUSIC_ACTION_STOP']"
			[Register ("SDK_MUSIC_ACTION_STOP")]
			public const int SdkMusicActionStop = 1;
			
			/// <summary>
			/// Cache slot for the Java class handle, IntPtr.Zero until class_ref first resolves the
			/// class; JNIEnv.FindClass fills it through the ref argument and returns it on later
			/// calls.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Method ID of the Java constructor with signature (Lcom/lib/SDKCONST;)V. It is zero
			/// until the first direct construction looks it up, then reused for every later
			/// instance.
			/// </summary>
			static IntPtr id_ctor_Lcom_lib_SDKCONST_;
			
			/// <summary>
			/// Resolves com/lib/SDKCONST$MusicPlayAction on first access and returns the cached
			/// handle afterwards. ThresholdClass and the constructor both go through here, so
			/// whichever runs first pays for the lookup.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/lib/SDKCONST$MusicPlayAction", ref java_class_handle);
				}
			}
			
			/// <summary>
			/// The binding runtime compares ThresholdClass and ThresholdType against the object's
			/// actual types to tell whether it is this binding itself or a managed subclass of it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			
			/// <summary>
			/// Returns this exact binding type, so any managed subclass of MusicPlayAction is seen
			/// as different from the threshold.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (MusicPlayAction); }
			}
			
			/// <summary>
			/// Used by the runtime to wrap a Java object that already exists: it adopts the given
			/// reference under the given ownership rule and creates no new Java object.
			/// </summary>
			protected MusicPlayAction (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
			
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.MusicPlayAction']/constructor[@name='SDKCONST.MusicPlayAction']"
			[Register (".ctor", "(Lcom/lib/SDKCONST;)V", "")]
			public unsafe MusicPlayAction (SDKCONST __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passes IntPtr.Zero, so Handle is normally zero here. It is already
				// set only when a Java object was attached during construction, and then a second
				// Java object must not be created.
				if (Handle != IntPtr.Zero)
					return;
				
				// Holds one JNI argument, the SDKCONST instance. stackalloc requires the unsafe
				// constructor, and the buffer lives only until the constructor returns, which
				// covers both creation calls below.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (__self);
				// A managed subclass has its own Java peer class, so it is created from GetType()
				// with a signature built at run time instead of class_ref and the cached
				// constructor ID.
				if (GetType () != typeof (MusicPlayAction)) {
					// The parameter type comes from the JNI name of GetType().DeclaringType. For a
					// type nested in SDKCONST this gives (Lcom/lib/SDKCONST;)V, the same signature
					// the direct path uses.
					string signature = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
					// StartCreateInstance returns a local reference that SetHandle takes over
					// through TransferLocalRef, so Handle is set before FinishCreateInstance runs
					// the Java constructor.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, args);
					// Returning here stops a subclass from falling through and creating a second
					// Java object of the base class.
					return;
				}
				
				// Looked up only when the cached ID is still zero; later constructions skip the
				// JNI lookup.
				if (id_ctor_Lcom_lib_SDKCONST_ == IntPtr.Zero)
					id_ctor_Lcom_lib_SDKCONST_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/lib/SDKCONST;)V");
				// The same two-step creation as the subclass path, but against the cached class
				// handle and constructor ID, so no signature string is built here.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_lib_SDKCONST_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_lib_SDKCONST_, args);
			}
		}
		
		/// <summary>
		/// Key event states: KEYDOWN is 0 and KEYUP is 1, so an uninitialised int reads as key down
		/// rather than as an invalid value.
		/// </summary>
		[Register ("com/lib/SDKCONST$NetKeyBoardState", DoNotGenerateAcw=true)]
		public abstract class NetKeyBoardState : Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardState']/field[@name='SDK_NET_KEYBOARD_KEYDOWN']"
			[Register ("SDK_NET_KEYBOARD_KEYDOWN")]
			public const int SdkNetKeyboardKeydown = 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardState']/field[@name='SDK_NET_KEYBOARD_KEYUP']"
			[Register ("SDK_NET_KEYBOARD_KEYUP")]
			public const int SdkNetKeyboardKeyup = 1;
			
			/// <summary>
			/// Internal constructor; the group has just the two states.
			/// </summary>
			internal NetKeyBoardState ()
			{
			}
		}
		
		/// <summary>
		/// Obsolete alias of NetKeyBoardState; it exposes the same two values.
		/// </summary>
		[global::System.Obsolete ("Use the 'NetKeyBoardState' type. This type will be removed in a future release.")]
		[Register ("com/lib/SDKCONST$NetKeyBoardState", DoNotGenerateAcw=true)]
		public abstract class NetKeyBoardStateConsts : SDKCONST.NetKeyBoardState {
			/// <summary>
			/// Private constructor, so this alias is never instantiated.
			/// </summary>
			private NetKeyBoardStateConsts ()
			{
			}
		}
		
		/// <summary>
		/// Key codes fall in four bands: 0 to 17 (SdkNetKey0 to SdkNetKey16 equal their suffixes,
		/// and SdkNetKey10plus is 17), 20 to 36, 40 to 55, and 60 to 75. The values 18, 19, 37 to
		/// 39 and 56 to 59 are unassigned. Split keys do not follow their suffix: Split1 to Split16
		/// are 47 to 51, Shut 52 and Menu 53 come next, then Split25 is 54 and Split36 is 55. A
		/// split code therefore cannot be computed from its screen count.
		/// </summary>
		[Register ("com/lib/SDKCONST$NetKeyBoardValue", DoNotGenerateAcw=true)]
		public abstract class NetKeyBoardValue : Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_0']"
			[Register ("SDK_NET_KEY_0")]
			public const int SdkNetKey0 = 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_1']"
			[Register ("SDK_NET_KEY_1")]
			public const int SdkNetKey1 = 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_10']"
			[Register ("SDK_NET_KEY_10")]
			public const int SdkNetKey10 = 10;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_10PLUS']"
			[Register ("SDK_NET_KEY_10PLUS")]
			public const int SdkNetKey10plus = 17;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_11']"
			[Register ("SDK_NET_KEY_11")]
			public const int SdkNetKey11 = 11;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_12']"
			[Register ("SDK_NET_KEY_12")]
			public const int SdkNetKey12 = 12;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_13']"
			[Register ("SDK_NET_KEY_13")]
			public const int SdkNetKey13 = 13;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_14']"
			[Register ("SDK_NET_KEY_14")]
			public const int SdkNetKey14 = 14;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_15']"
			[Register ("SDK_NET_KEY_15")]
			public const int SdkNetKey15 = 15;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_16']"
			[Register ("SDK_NET_KEY_16")]
			public const int SdkNetKey16 = 16;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_2']"
			[Register ("SDK_NET_KEY_2")]
			public const int SdkNetKey2 = 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_3']"
			[Register ("SDK_NET_KEY_3")]
			public const int SdkNetKey3 = 3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_4']"
			[Register ("SDK_NET_KEY_4")]
			public const int SdkNetKey4 = 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_5']"
			[Register ("SDK_NET_KEY_5")]
			public const int SdkNetKey5 = 5;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_6']"
			[Register ("SDK_NET_KEY_6")]
			public const int SdkNetKey6 = 6;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_7']"
			[Register ("SDK_NET_KEY_7")]
			public const int SdkNetKey7 = 7;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_8']"
			[Register ("SDK_NET_KEY_8")]
			public const int SdkNetKey8 = 8;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_9']"
			[Register ("SDK_NET_KEY_9")]
			public const int SdkNetKey9 = 9;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_ADDR']"
			[Register ("SDK_NET_KEY_ADDR")]
			public const int SdkNetKeyAddr = 44;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_ALARM']"
			[Register ("SDK_NET_KEY_ALARM")]
			public const int SdkNetKeyAlarm = 43;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_AUTOPAN']"
			[Register ("SDK_NET_KEY_AUTOPAN")]
			public const int SdkNetKeyAutopan = 75;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_AUTOSCAN']"
			[Register ("SDK_NET_KEY_AUTOSCAN")]
			public const int SdkNetKeyAutoscan = 73;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_AUTOTOUR']"
			[Register ("SDK_NET_KEY_AUTOTOUR")]
			public const int SdkNetKeyAutotour = 74;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_BACK']"
			[Register ("SDK_NET_KEY_BACK")]
			public const int SdkNetKeyBack = 31;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_BACKUP']"
			[Register ("SDK_NET_KEY_BACKUP")]
			public const int SdkNetKeyBackup = 45;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_BRUSH']"
			[Register ("SDK_NET_KEY_BRUSH")]
			public const int SdkNetKeyBrush = 67;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_DOWN']"
			[Register ("SDK_NET_KEY_DOWN")]
			public const int SdkNetKeyDown = 21;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_DPRESET']"
			[Register ("SDK_NET_KEY_DPRESET")]
			public const int SdkNetKeyDpreset = 71;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_ESC']"
			[Register ("SDK_NET_KEY_ESC")]
			public const int SdkNetKeyEsc = 28;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_FAST']"
			[Register ("SDK_NET_KEY_FAST")]
			public const int SdkNetKeyFast = 33;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_FOCUS_FAR']"
			[Register ("SDK_NET_KEY_FOCUS_FAR")]
			public const int SdkNetKeyFocusFar = 66;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_FOCUS_NEAR']"
			[Register ("SDK_NET_KEY_FOCUS_NEAR")]
			public const int SdkNetKeyFocusNear = 65;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_FUNC']"
			[Register ("SDK_NET_KEY_FUNC")]
			public const int SdkNetKeyFunc = 29;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_GPRESET']"
			[Register ("SDK_NET_KEY_GPRESET")]
			public const int SdkNetKeyGpreset = 70;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_INFO']"
			[Register ("SDK_NET_KEY_INFO")]
			public const int SdkNetKeyInfo = 42;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_IRIS_LARGE']"
			[Register ("SDK_NET_KEY_IRIS_LARGE")]
			public const int SdkNetKeyIrisLarge = 64;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_IRIS_SMALL']"
			[Register ("SDK_NET_KEY_IRIS_SMALL")]
			public const int SdkNetKeyIrisSmall = 63;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_LEFT']"
			[Register ("SDK_NET_KEY_LEFT")]
			public const int SdkNetKeyLeft = 22;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_LIGHT']"
			[Register ("SDK_NET_KEY_LIGHT")]
			public const int SdkNetKeyLight = 68;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_MENU']"
			[Register ("SDK_NET_KEY_MENU")]
			public const int SdkNetKeyMenu = 53;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_NEXT']"
			[Register ("SDK_NET_KEY_NEXT")]
			public const int SdkNetKeyNext = 35;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_PATTERN']"
			[Register ("SDK_NET_KEY_PATTERN")]
			public const int SdkNetKeyPattern = 72;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_PGDN']"
			[Register ("SDK_NET_KEY_PGDN")]
			public const int SdkNetKeyPgdn = 26;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_PGUP']"
			[Register ("SDK_NET_KEY_PGUP")]
			public const int SdkNetKeyPgup = 25;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_PLAY']"
			[Register ("SDK_NET_KEY_PLAY")]
			public const int SdkNetKeyPlay = 30;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_PREV']"
			[Register ("SDK_NET_KEY_PREV")]
			public const int SdkNetKeyPrev = 36;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_PTZ']"
			[Register ("SDK_NET_KEY_PTZ")]
			public const int SdkNetKeyPtz = 60;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_REC']"
			[Register ("SDK_NET_KEY_REC")]
			public const int SdkNetKeyRec = 40;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_RET']"
			[Register ("SDK_NET_KEY_RET")]
			public const int SdkNetKeyRet = 27;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_RIGHT']"
			[Register ("SDK_NET_KEY_RIGHT")]
			public const int SdkNetKeyRight = 23;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_SEARCH']"
			[Register ("SDK_NET_KEY_SEARCH")]
			public const int SdkNetKeySearch = 41;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_SHIFT']"
			[Register ("SDK_NET_KEY_SHIFT")]
			public const int SdkNetKeyShift = 24;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_SHUT']"
			[Register ("SDK_NET_KEY_SHUT")]
			public const int SdkNetKeyShut = 52;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_SLOW']"
			[Register ("SDK_NET_KEY_SLOW")]
			public const int SdkNetKeySlow = 34;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_SPLIT']"
			[Register ("SDK_NET_KEY_SPLIT")]
			public const int SdkNetKeySplit = 46;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_SPLIT1']"
			[Register ("SDK_NET_KEY_SPLIT1")]
			public const int SdkNetKeySplit1 = 47;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_SPLIT16']"
			[Register ("SDK_NET_KEY_SPLIT16")]
			public const int SdkNetKeySplit16 = 51;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_SPLIT25']"
			[Register ("SDK_NET_KEY_SPLIT25")]
			public const int SdkNetKeySplit25 = 54;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_SPLIT36']"
			[Register ("SDK_NET_KEY_SPLIT36")]
			public const int SdkNetKeySplit36 = 55;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_SPLIT4']"
			[Register ("SDK_NET_KEY_SPLIT4")]
			public const int SdkNetKeySplit4 = 48;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_SPLIT8']"
			[Register ("SDK_NET_KEY_SPLIT8")]
			public const int SdkNetKeySplit8 = 49;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_SPLIT9']"
			[Register ("SDK_NET_KEY_SPLIT9")]
			public const int SdkNetKeySplit9 = 50;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_SPRESET']"
			[Register ("SDK_NET_KEY_SPRESET")]
			public const int SdkNetKeySpreset = 69;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_STOP']"
			[Register ("SDK_NET_KEY_STOP")]
			public const int SdkNetKeyStop = 32;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_TELE']"
			[Register ("SDK_NET_KEY_TELE")]
			public const int SdkNetKeyTele = 61;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_UP']"
			[Register ("SDK_NET_KEY_UP")]
			public const int SdkNetKeyUp = 20;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.NetKeyBoardValue']/field[@name='SDK_NET_KEY_WIDE']"
			[Register ("SDK_NET_KEY_WIDE")]
			public const int SdkNetKeyWide = 62;
			
			/// <summary>
			/// Internal constructor; the key codes are read only as constants, and the alphabetical
			/// listing above puts SdkNetKey10 before SdkNetKey2 even though the values follow the
			/// suffixes.
			/// </summary>
			internal NetKeyBoardValue ()
			{
			}
		}
		
		/// <summary>
		/// Obsolete alias of NetKeyBoardValue registering the same Java class; every key code read
		/// through it is the base value.
		/// </summary>
		[Register ("com/lib/SDKCONST$NetKeyBoardValue", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'NetKeyBoardValue' type. This type will be removed in a future release.")]
		public abstract class NetKeyBoardValueConsts : SDKCONST.NetKeyBoardValue {
			/// <summary>
			/// Private constructor, so the alias remains a name only, with no instances or
			/// subclasses.
			/// </summary>
			private NetKeyBoardValueConsts ()
			{
			}
		}
	}
}
