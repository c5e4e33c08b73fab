/*
 * Exposes the integer constants of the Java nested class com/lib/SDKCONST$SDK_OtherFunction to C#
 * as read-only static properties, one for each Java static int field. Every getter follows the
 * same two-step JNI path. On first use it resolves the field's ID against class_ref with the
 * signature "I" and stores it in that property's own ID field. On that call and every later one,
 * it reads the field's current value through JNIEnv.GetStaticIntField. Only the field ID is kept
 * between calls, and the properties share nothing but class_ref, so they can be read in any order.
 */
using System;
using Android.Runtime;

namespace Com.Lib {
	public partial class SDKCONST : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("com/lib/SDKCONST$SDK_OtherFunction", DoNotGenerateAcw=true)]
		public abstract partial class SDK_OtherFunction : global::Java.Lang.Object {

			/// <summary>
			/// Three places name the Java field: the string in this attribute, the literal passed
			/// to GetStaticFieldID, and the name of the cached ID field. The lookup uses only the
			/// literal in the getter, so when renaming, keep all three in step.
			/// </summary>
			[global::Android.Runtime.Register ("SDK_OTHER_C7_PLATFORM_SUPPORT")]
			public static int SdkOtherC7PlatformSupport {
				// The first access costs two JNI calls, a lookup and then a read. Each later
				// access costs one. Reading this property three times therefore makes four JNI
				// calls in all.
				get {
					// IntPtr.Zero marks an unresolved ID. If GetStaticFieldID throws, for example
					// because the Java class has no int field of that name, the assignment never
					// runs. The ID then stays zero, so the next access retries the lookup rather
					// than remembering the failure.
					if (SDK_OTHER_C7_PLATFORM_SUPPORT_jfieldId == IntPtr.Zero)
						SDK_OTHER_C7_PLATFORM_SUPPORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_C7_PLATFORM_SUPPORT", "I");
					// The value is fetched fresh and not stored, so if the Java field holds 7 this
					// returns 7. Because this is a property and not a C# const, it cannot serve as
					// a switch case label; compare it with if/else instead.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_C7_PLATFORM_SUPPORT_jfieldId);
				}
			}
		
			/// <summary>
			/// Follows the same lookup-then-read pattern as SdkOtherC7PlatformSupport. Only the
			/// field name SDK_OTHER_DIGITAL_ENCODE differs, and it must match in the attribute, the
			/// ID field and the lookup string.
			/// </summary>
			[global::Android.Runtime.Register ("SDK_OTHER_DIGITAL_ENCODE")]
			public static int SdkOtherDigitalEncode {
				get {
					// Each property owns its own cached ID, so resolving this one resolves no
					// other. Touching every property once performs one lookup per property.
					if (SDK_OTHER_DIGITAL_ENCODE_jfieldId == IntPtr.Zero)
						SDK_OTHER_DIGITAL_ENCODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_DIGITAL_ENCODE", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_DIGITAL_ENCODE_jfieldId);
				}
			}
		
			/// <summary>
			/// The property has only a getter, so the C# side can read the Java value but has no
			/// path here to write it back.
			/// </summary>
			[global::Android.Runtime.Register ("SDK_OTHER_DOWNLOADPAUSE")]
			public static int SdkOtherDownloadpause {
				get {
					if (SDK_OTHER_DOWNLOADPAUSE_jfieldId == IntPtr.Zero)
						SDK_OTHER_DOWNLOADPAUSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_DOWNLOADPAUSE", "I");
					// The signature "I" asks JNI for a Java int, which maps one to one onto the
					// 32-bit C# int returned here, so no widening or truncation takes place.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_DOWNLOADPAUSE_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_HDD_LOWSPACE_USE_MB")]
			public static int SdkOtherHddLowspaceUseMb {
				get {
					// The zero check and the store are not under a lock. Two threads arriving
					// together before the ID is set may both perform the lookup for this same
					// field before either stores its result.
					if (SDK_OTHER_HDD_LOWSPACE_USE_MB_jfieldId == IntPtr.Zero)
						SDK_OTHER_HDD_LOWSPACE_USE_MB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_HDD_LOWSPACE_USE_MB", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_HDD_LOWSPACE_USE_MB_jfieldId);
				}
			}
		
			/// <summary>
			/// No instance is needed. The enclosing class is abstract and these members are static,
			/// so callers read them as SDKCONST.SDK_OtherFunction.SdkOtherLowLuxMode.
			/// </summary>
			[global::Android.Runtime.Register ("SDK_OTHER_LOW_LUX_MODE")]
			public static int SdkOtherLowLuxMode {
				get {
					if (SDK_OTHER_LOW_LUX_MODE_jfieldId == IntPtr.Zero)
						SDK_OTHER_LOW_LUX_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_LOW_LUX_MODE", "I");
					// The ID from the first lookup is reused for every read of this field through
					// class_ref, which is why only the lookup is skipped on later calls.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_LOW_LUX_MODE_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_LOW_MOTION")]
			public static int SdkOtherLowMotion {
				get {
					// If this check were removed, every read would repeat the lookup. The returned
					// value would not change, but each access would cost an extra JNI call.
					if (SDK_OTHER_LOW_MOTION_jfieldId == IntPtr.Zero)
						SDK_OTHER_LOW_MOTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_LOW_MOTION", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_LOW_MOTION_jfieldId);
				}
			}
		
			/// <summary>
			/// The C# name is the Java name in PascalCase with underscores dropped:
			/// SDK_OTHER_MAIL_TEST_SUPPORT becomes SdkOtherMailTestSupport, the form most
			/// properties here follow.
			/// </summary>
			[global::Android.Runtime.Register ("SDK_OTHER_MAIL_TEST_SUPPORT")]
			public static int SdkOtherMailTestSupport {
				get {
					if (SDK_OTHER_MAIL_TEST_SUPPORT_jfieldId == IntPtr.Zero)
						SDK_OTHER_MAIL_TEST_SUPPORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_MAIL_TEST_SUPPORT", "I");
					// Any exception thrown by the JNI read propagates to the caller unchanged,
					// since the getter has no handling of its own.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_MAIL_TEST_SUPPORT_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_MAXPLAYBACK_SUPPORT")]
			public static int SdkOtherMaxplaybackSupport {
				get {
					if (SDK_OTHER_MAXPLAYBACK_SUPPORT_jfieldId == IntPtr.Zero)
						SDK_OTHER_MAXPLAYBACK_SUPPORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_MAXPLAYBACK_SUPPORT", "I");
					// Callers that need this value repeatedly inside a loop can read it once into
					// a local, saving one JNI call per iteration after the first.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_MAXPLAYBACK_SUPPORT_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_MUSICFILE_PLAY")]
			public static int SdkOtherMusicfilePlay {
				get {
					if (SDK_OTHER_MUSICFILE_PLAY_jfieldId == IntPtr.Zero)
						SDK_OTHER_MUSICFILE_PLAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_MUSICFILE_PLAY", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_MUSICFILE_PLAY_jfieldId);
				}
			}
		
			/// <summary>
			/// The Register attribute is what ties this property to the Java field for the Android
			/// binding. It does not perform the lookup, which the getter does by hand.
			/// </summary>
			[global::Android.Runtime.Register ("SDK_OTHER_NET_LOCALSEARCH_SUPPORT")]
			public static int SdkOtherNetLocalsearchSupport {
				get {
					if (SDK_OTHER_NET_LOCALSEARCH_SUPPORT_jfieldId == IntPtr.Zero)
						SDK_OTHER_NET_LOCALSEARCH_SUPPORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_NET_LOCALSEARCH_SUPPORT", "I");
					// As with every getter here, nothing is returned until the read completes, so
					// the cost of the JNI call falls on whichever caller first touches the
					// property.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_NET_LOCALSEARCH_SUPPORT_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_NO_HDD_RECORD")]
			public static int SdkOtherNoHddRecord {
				get {
					if (SDK_OTHER_NO_HDD_RECORD_jfieldId == IntPtr.Zero)
						SDK_OTHER_NO_HDD_RECORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_NO_HDD_RECORD", "I");
					// Only this property's ID field is written, so a lookup failure here leaves
					// the other cached IDs untouched.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_NO_HDD_RECORD_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_NO_TALK")]
			public static int SdkOtherNoTalk {
				get {
					if (SDK_OTHER_NO_TALK_jfieldId == IntPtr.Zero)
						SDK_OTHER_NO_TALK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_NO_TALK", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_NO_TALK_jfieldId);
				}
			}
		
			/// <summary>
			/// SDK_OTHER_NR becomes SdkOtherNr under the same renaming rule. Its lookup string is
			/// exactly "SDK_OTHER_NR", and the case must match.
			/// </summary>
			[global::Android.Runtime.Register ("SDK_OTHER_NR")]
			public static int SdkOtherNr {
				get {
					if (SDK_OTHER_NR_jfieldId == IntPtr.Zero)
						SDK_OTHER_NR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_NR", "I");
					// The returned int is passed through as is, with no range check, so any value
					// the Java field holds, negative included, reaches the caller.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_NR_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_NVR_SUPPORT")]
			public static int SdkOtherNvrSupport {
				get {
					if (SDK_OTHER_NVR_SUPPORT_jfieldId == IntPtr.Zero)
						SDK_OTHER_NVR_SUPPORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_NVR_SUPPORT", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_NVR_SUPPORT_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_ONVIF_CLIENT_SUPPORT")]
			public static int SdkOtherOnvifClientSupport {
				get {
					if (SDK_OTHER_ONVIF_CLIENT_SUPPORT_jfieldId == IntPtr.Zero)
						SDK_OTHER_ONVIF_CLIENT_SUPPORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_ONVIF_CLIENT_SUPPORT", "I");
					// Adding a new constant means copying this block and changing the same three
					// names together. A mismatch in the lookup string surfaces only when the
					// property is first read.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_ONVIF_CLIENT_SUPPORT_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_RESUME_PTZ_STATE")]
			public static int SdkOtherResumePtzState {
				get {
					if (SDK_OTHER_RESUME_PTZ_STATE_jfieldId == IntPtr.Zero)
						SDK_OTHER_RESUME_PTZ_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_RESUME_PTZ_STATE", "I");
					// The read is a static-field read on the class, so the result does not depend
					// on any object and is the same for every caller at the same moment.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_RESUME_PTZ_STATE_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_RTSP_CLIENT_SUPPORT")]
			public static int SdkOtherRtspClientSupport {
				get {
					if (SDK_OTHER_RTSP_CLIENT_SUPPORT_jfieldId == IntPtr.Zero)
						SDK_OTHER_RTSP_CLIENT_SUPPORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_RTSP_CLIENT_SUPPORT", "I");
					// Properties appear in ordinal order of their Java names, which this block
					// keeps between RESUME_PTZ_STATE and SD_SUPPORT_RECORD.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_RTSP_CLIENT_SUPPORT_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SD_SUPPORT_RECORD")]
			public static int SdkOtherSdSupportRecord {
				get {
					if (SDK_OTHER_SD_SUPPORT_RECORD_jfieldId == IntPtr.Zero)
						SDK_OTHER_SD_SUPPORT_RECORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SD_SUPPORT_RECORD", "I");
					// As elsewhere, the first call triggers resolution of the ID and every call
					// performs the actual value read.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SD_SUPPORT_RECORD_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SHOWFALSE_CHECKTIME")]
			public static int SdkOtherShowfalseChecktime {
				get {
					if (SDK_OTHER_SHOWFALSE_CHECKTIME_jfieldId == IntPtr.Zero)
						SDK_OTHER_SHOWFALSE_CHECKTIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SHOWFALSE_CHECKTIME", "I");
					// In ordinal order "SHOWFALSE" sorts before "SHOW_ALARM" because 'F' is lower
					// than '_', which places this block ahead of the SHOW_ properties.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SHOWFALSE_CHECKTIME_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SHOW_ALARM_LEVEL_REGION")]
			public static int SdkOtherShowAlarmLevelRegion {
				get {
					if (SDK_OTHER_SHOW_ALARM_LEVEL_REGION_jfieldId == IntPtr.Zero)
						SDK_OTHER_SHOW_ALARM_LEVEL_REGION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SHOW_ALARM_LEVEL_REGION", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SHOW_ALARM_LEVEL_REGION_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SHOW_CONNECT_STATUS")]
			public static int SdkOtherShowConnectStatus {
				get {
					if (SDK_OTHER_SHOW_CONNECT_STATUS_jfieldId == IntPtr.Zero)
						SDK_OTHER_SHOW_CONNECT_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SHOW_CONNECT_STATUS", "I");
					// No value is cached at this level, so a caller comparing against this
					// property between two reads sees whatever the Java field holds at each read.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SHOW_CONNECT_STATUS_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SHOW_OSD_INFO")]
			public static int SdkOtherShowOsdInfo {
				get {
					if (SDK_OTHER_SHOW_OSD_INFO_jfieldId == IntPtr.Zero)
						SDK_OTHER_SHOW_OSD_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SHOW_OSD_INFO", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SHOW_OSD_INFO_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_CAMERA_IMG_STYLE")]
			public static int SdkOtherSupportCameraImgStyle {
				get {
					if (SDK_OTHER_SUPPORT_CAMERA_IMG_STYLE_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_CAMERA_IMG_STYLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_CAMERA_IMG_STYLE", "I");
					// The SUPPORT_ group begins here and continues in ordinal order through to the
					// final property.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_CAMERA_IMG_STYLE_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_CAMERA_MOTOR_CTRL")]
			public static int SdkOtherSupportCameraMotorCtrl {
				get {
					if (SDK_OTHER_SUPPORT_CAMERA_MOTOR_CTRL_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_CAMERA_MOTOR_CTRL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_CAMERA_MOTOR_CTRL", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_CAMERA_MOTOR_CTRL_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_CFG_CLOUD_UPGRADE")]
			public static int SdkOtherSupportCfgCloudUpgrade {
				get {
					if (SDK_OTHER_SUPPORT_CFG_CLOUD_UPGRADE_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_CFG_CLOUD_UPGRADE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_CFG_CLOUD_UPGRADE", "I");
					// SDK_OTHER_SUPPORT_CFG_CLOUD_UPGRADE and SDK_OTHER_SUPPORT_CLOUD_UPGRADE are
					// distinct Java fields with separate IDs. Reading one never resolves or
					// returns the other.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_CFG_CLOUD_UPGRADE_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_CHANGE_ONVIF_PORT")]
			public static int SdkOtherSupportChangeOnvifPort {
				get {
					if (SDK_OTHER_SUPPORT_CHANGE_ONVIF_PORT_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_CHANGE_ONVIF_PORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_CHANGE_ONVIF_PORT", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_CHANGE_ONVIF_PORT_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_CLOUD_UPGRADE")]
			public static int SdkOtherSupportCloudUpgrade {
				get {
					if (SDK_OTHER_SUPPORT_CLOUD_UPGRADE_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_CLOUD_UPGRADE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_CLOUD_UPGRADE", "I");
					// This field sorts after CHANGE_ONVIF_PORT and before COMM_DATA_UPLOAD by
					// ordinal comparison of the Java names.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_CLOUD_UPGRADE_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_COMM_DATA_UPLOAD")]
			public static int SdkOtherSupportCommDataUpload {
				get {
					if (SDK_OTHER_SUPPORT_COMM_DATA_UPLOAD_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_COMM_DATA_UPLOAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_COMM_DATA_UPLOAD", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_COMM_DATA_UPLOAD_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_CUSTOMIZE_OEMINFO")]
			public static int SdkOtherSupportCustomizeOeminfo {
				get {
					if (SDK_OTHER_SUPPORT_CUSTOMIZE_OEMINFO_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_CUSTOMIZE_OEMINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_CUSTOMIZE_OEMINFO", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_CUSTOMIZE_OEMINFO_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_DIGITAL_PRE")]
			public static int SdkOtherSupportDigitalPre {
				get {
					if (SDK_OTHER_SUPPORT_DIGITAL_PRE_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_DIGITAL_PRE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_DIGITAL_PRE", "I");
					// The lookup string must match the Java declaration exactly.
					// "SDK_OTHER_SUPPORT_DIGITAL_PRE" and "SDK_OTHER_DIGITAL_ENCODE" are separate
					// fields with separate cached IDs.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_DIGITAL_PRE_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_DIMEN_CODE")]
			public static int SdkOtherSupportDimenCode {
				get {
					if (SDK_OTHER_SUPPORT_DIMEN_CODE_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_DIMEN_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_DIMEN_CODE", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_DIMEN_CODE_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_ECACT_SEEK")]
			public static int SdkOtherSupportEcactSeek {
				get {
					if (SDK_OTHER_SUPPORT_ECACT_SEEK_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_ECACT_SEEK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_ECACT_SEEK", "I");
					// The Java name is used verbatim in the lookup, and the C# name
					// SdkOtherSupportEcactSeek is built from it by the same renaming rule.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_ECACT_SEEK_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_ENCODE_ADD_BEEP")]
			public static int SdkOtherSupportEncodeAddBeep {
				get {
					if (SDK_OTHER_SUPPORT_ENCODE_ADD_BEEP_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_ENCODE_ADD_BEEP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_ENCODE_ADD_BEEP", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_ENCODE_ADD_BEEP_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_FISH_EYE")]
			public static int SdkOtherSupportFishEye {
				get {
					if (SDK_OTHER_SUPPORT_FISH_EYE_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_FISH_EYE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_FISH_EYE", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_FISH_EYE_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_FTP_TEST")]
			public static int SdkOtherSupportFtpTest {
				get {
					if (SDK_OTHER_SUPPORT_FTP_TEST_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_FTP_TEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_FTP_TEST", "I");
					// A failed lookup here throws on every read until it succeeds, because the
					// zero ID is kept and retried each time.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_FTP_TEST_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_IMP_RCD")]
			public static int SdkOtherSupportImpRcd {
				get {
					if (SDK_OTHER_SUPPORT_IMP_RCD_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_IMP_RCD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_IMP_RCD", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_IMP_RCD_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_MODIFY_FRONT_CFG")]
			public static int SdkOtherSupportModifyFrontCfg {
				get {
					if (SDK_OTHER_SUPPORT_MODIFY_FRONT_CFG_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_MODIFY_FRONT_CFG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_MODIFY_FRONT_CFG", "I");
					// In ordinal order, MODIFY_FRONT_CFG sits between IMP_RCD and POS, and new
					// entries can be placed the same way.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_MODIFY_FRONT_CFG_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_POS")]
			public static int SdkOtherSupportPos {
				get {
					if (SDK_OTHER_SUPPORT_POS_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_POS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_POS", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_POS_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_PTZ_IDLE_STATE")]
			public static int SdkOtherSupportPtzIdleState {
				get {
					if (SDK_OTHER_SUPPORT_PTZ_IDLE_STATE_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_PTZ_IDLE_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_PTZ_IDLE_STATE", "I");
					// The value is read on each call, so a PTZ_IDLE_STATE read at two moments may
					// return different numbers if the Java side changes the field.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_PTZ_IDLE_STATE_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_SET_DIG_IP")]
			public static int SdkOtherSupportSetDigIp {
				get {
					if (SDK_OTHER_SUPPORT_SET_DIG_IP_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_SET_DIG_IP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_SET_DIG_IP", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_SET_DIG_IP_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_SMALL_CHN_TITLE_FONT")]
			public static int SdkOtherSupportSmallChnTitleFont {
				get {
					if (SDK_OTHER_SUPPORT_SMALL_CHN_TITLE_FONT_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_SMALL_CHN_TITLE_FONT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_SMALL_CHN_TITLE_FONT", "I");
					// Like the other getters, this one returns a plain int and leaves its
					// interpretation to the caller.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_SMALL_CHN_TITLE_FONT_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_SNAP_CFG")]
			public static int SdkOtherSupportSnapCfg {
				get {
					if (SDK_OTHER_SUPPORT_SNAP_CFG_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_SNAP_CFG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_SNAP_CFG", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_SNAP_CFG_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_SPLIT_CONTROL")]
			public static int SdkOtherSupportSplitControl {
				get {
					if (SDK_OTHER_SUPPORT_SPLIT_CONTROL_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_SPLIT_CONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_SPLIT_CONTROL", "I");
					// SPLIT_CONTROL sorts before SPVMN_NAS_SERVER because 'L' is lower than 'V'.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_SPLIT_CONTROL_jfieldId);
				}
			}
		
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_SPVMN_NAS_SERVER")]
			public static int SdkOtherSupportSpvmnNasServer {
				get {
					if (SDK_OTHER_SUPPORT_SPVMN_NAS_SERVER_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_SPVMN_NAS_SERVER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_SPVMN_NAS_SERVER", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_SPVMN_NAS_SERVER_jfieldId);
				}
			}
		
			/// <summary>
			/// STORAGE_FAIL_REBOOT precedes Switch_Resolution in ordinal order because uppercase
			/// 'T' (0x54) is lower than lowercase 'w' (0x77).
			/// </summary>
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_STORAGE_FAIL_REBOOT")]
			public static int SdkOtherSupportStorageFailReboot {
				get {
					if (SDK_OTHER_SUPPORT_STORAGE_FAIL_REBOOT_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_STORAGE_FAIL_REBOOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_STORAGE_FAIL_REBOOT", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_STORAGE_FAIL_REBOOT_jfieldId);
				}
			}
		
			/// <summary>
			/// The C# name keeps the mixed-case tail of the Java field name, so it does not take
			/// the PascalCase form the others use. Callers must spell it
			/// SDKOTHERSUPPORTSwitchResolution.
			/// </summary>
			[global::Android.Runtime.Register ("SDK_OTHER_SUPPORT_Switch_Resolution")]
			public static int SDKOTHERSUPPORTSwitchResolution {
				get {
					// JNI field lookup is case sensitive, so the literal must remain exactly
					// SDK_OTHER_SUPPORT_Switch_Resolution, mixed case included, for the ID to
					// resolve.
					if (SDK_OTHER_SUPPORT_Switch_Resolution_jfieldId == IntPtr.Zero)
						SDK_OTHER_SUPPORT_Switch_Resolution_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_OTHER_SUPPORT_Switch_Resolution", "I");
					// The last getter reads through class_ref the same way as the rest. Its first
					// access likewise makes two JNI calls, and each later access makes one.
					return JNIEnv.GetStaticIntField (class_ref, SDK_OTHER_SUPPORT_Switch_Resolution_jfieldId);
				}
			}
		}
	}
}
