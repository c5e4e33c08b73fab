/*
 * Binds managed code to the Java class com/lib/LordaNo through JNI, exposing its static field
 * s_bInitNetSDK and its static methods as C# members. Every wrapper follows the same path. It
 * resolves the Java class through class_ref and looks up its JNI method ID on first use, caching
 * it in a static IntPtr field. It turns each string argument into a Java local string reference
 * and packs all arguments, in signature order, into a stack-allocated JValue array. It then calls
 * the Java static method and deletes the local references in a finally block. The class handle and
 * every cached field and method ID are static state shared by all members.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Lib
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='LordaNo']"
	[global::Android.Runtime.Register ("com/lib/LordaNo", DoNotGenerateAcw=true)]
	public partial class LordaNo : global::Java.Lang.Object {


		/// <summary>
		/// Cached JNI field ID for the Java static boolean s_bInitNetSDK ("Z" is the JNI type code
		/// for boolean). It stays IntPtr.Zero until the getter or setter of SBInitNetSDK first
		/// runs, and both accessors share this one cache.
		/// </summary>
		static IntPtr s_bInitNetSDK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='LordaNo']/field[@name='N_DEF_TIMEOUT']"
		[Register ("N_DEF_TIMEOUT")]
		public  const int NDefTimeout = (int) 10000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='LordaNo']/field[@name='s_bInitNetSDK']"
		[Register ("s_bInitNetSDK")]
		public static bool SBInitNetSDK {
			// Nothing is stored on the managed side, so every read goes through JNI and returns
			// whatever the Java field holds at that moment, including changes made by Java code.
			get {
				// Lazy lookup: the first access, from either accessor, resolves the field ID once,
				// and later accesses reuse it.
				if (s_bInitNetSDK_jfieldId == IntPtr.Zero)
					s_bInitNetSDK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "s_bInitNetSDK", "Z");
				// Reads the static field directly on the Java class, so no LordaNo instance is
				// needed.
				return JNIEnv.GetStaticBooleanField (class_ref, s_bInitNetSDK_jfieldId);
			}
			// Writes through to the Java static field, so Java code that reads s_bInitNetSDK sees
			// the new value right away.
			set {
				// Same lazy resolution as the getter; a set that comes before any get still finds
				// the field ID by itself.
				if (s_bInitNetSDK_jfieldId == IntPtr.Zero)
					s_bInitNetSDK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "s_bInitNetSDK", "Z");
				try {
					// SetStaticField picks its boolean overload from the type of value, which must
					// match the "Z" signature used for the lookup.
					JNIEnv.SetStaticField (class_ref, s_bInitNetSDK_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the JNI class handle for com/lib/LordaNo once FindClass has filled it; it starts
		/// as IntPtr.Zero and is passed by ref so the lookup can store its result here.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Because java_class_handle is passed by ref, the class is looked up once and
				// later calls reuse the cached handle. Every field accessor and method wrapper in
				// this class gets its class reference through this property.
				return JNIEnv.FindClass ("com/lib/LordaNo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this binding maps, so its call and type
		/// handling works against com/lib/LordaNo.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming the managed binding type, LordaNo, for the same
		/// base-class handling.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LordaNo); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer states whether
		/// the wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected LordaNo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_DeletePhoto_ILjava_lang_String_I;
		static IntPtr id_DeletePhotos_ILjava_lang_String_I;
		static IntPtr id_DeleteShortVideo_ILjava_lang_String_I;
		static IntPtr id_DestoryObj_II;
		static IntPtr id_DevCheckUpgrade_ILjava_lang_String_I;
		static IntPtr id_DevCloseRealTimeStream_I;
		static IntPtr id_DevCmdGeneral_ILjava_lang_String_ILjava_lang_String_IIarrayBII;
		static IntPtr id_DevDowonLoadByFile_ILjava_lang_String_arrayBLjava_lang_String_I;
		static IntPtr id_DevDowonLoadByTime_ILjava_lang_String_arrayBLjava_lang_String_I;
		static IntPtr id_DevFindFile_ILjava_lang_String_arrayBIII;
		static IntPtr id_DevFindFileByTime_ILjava_lang_String_arrayBII;
		static IntPtr id_DevGetAlarmState_II;
		static IntPtr id_DevGetAttr_ILjava_lang_String_IIIII;
		static IntPtr id_DevGetChnName_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_DevGetConfig_ILjava_lang_String_IIIII;
		static IntPtr id_DevGetConfigByJson_ILjava_lang_String_Ljava_lang_String_IIII;
		static IntPtr id_DevGetConfigJson_ILjava_lang_String_Ljava_lang_String_IILjava_lang_String_III;
		static IntPtr id_DevGetLocalPwd_Ljava_lang_String_;
		static IntPtr id_DevGetLocalUserName_Ljava_lang_String_;
		static IntPtr id_DevIsSearched_Ljava_lang_String_arrayB;
		static IntPtr id_DevLogin_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_DevLogout_ILjava_lang_String_I;
		static IntPtr id_DevMD5Encrypt_Ljava_lang_String_;
		static IntPtr id_DevOption_ILjava_lang_String_IarrayBIIIILjava_lang_String_I;
		static IntPtr id_DevPTZControl_ILjava_lang_String_IIIII;
		static IntPtr id_DevSaveRealTimeStream_ILjava_lang_String_IILjava_lang_String_I;
		static IntPtr id_DevSearchDevice_III;
		static IntPtr id_DevSearchPicture_ILjava_lang_String_IIIarrayBIILjava_lang_String_I;
		static IntPtr id_DevSendTalkData_Ljava_lang_String_arrayBI;
		static IntPtr id_DevSetAlarmListener_II;
		static IntPtr id_DevSetAttr_ILjava_lang_String_IarrayBIII;
		static IntPtr id_DevSetAttrAlarm_ILjava_lang_String_IarrayBIIII;
		static IntPtr id_DevSetAttrAlarmByInt_ILjava_lang_String_III;
		static IntPtr id_DevSetConfig_ILjava_lang_String_IarrayBIII;
		static IntPtr id_DevSetConfigByJson_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_III;
		static IntPtr id_DevSetConfigJson_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIII;
		static IntPtr id_DevSetLocalPwd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_DevSetUserData_IarrayB;
		static IntPtr id_DevSleep_ILjava_lang_String_I;
		static IntPtr id_DevStarTalk_ILjava_lang_String_I;
		static IntPtr id_DevStartAPConfig_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_I;
		static IntPtr id_DevStartLocalDevWakeUp_ILjava_lang_String_I;
		static IntPtr id_DevStartUpgrade_ILjava_lang_String_II;
		static IntPtr id_DevStartUpgradeByFile_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_DevStartUploadData_ILjava_lang_String_II;
		static IntPtr id_DevStartWifiConfig_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_DevStartWifiConfigByAPLogin_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_DevStopAPConfig;
		static IntPtr id_DevStopDownLoad_I;
		static IntPtr id_DevStopLocalDevWakeUp;
		static IntPtr id_DevStopTalk_I;
		static IntPtr id_DevStopUpgrade_ILjava_lang_String_I;
		static IntPtr id_DevStopUploadData_ILjava_lang_String_II;
		static IntPtr id_DevStopWifiConfig;
		static IntPtr id_DevWakeUp_ILjava_lang_String_I;
		static IntPtr id_EditPhotoInfo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_EditShortVideoInfo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_EditUserPhotos_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_EncDevInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_FirLatest_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_GNDeleteFile_Ljava_lang_String_;
		static IntPtr id_GNDeleteFiles_Ljava_lang_String_JLjava_lang_String_;
		static IntPtr id_GNWriteFile_Ljava_lang_String_arrayB;
		static IntPtr id_GetAttr_IIarrayB;
		static IntPtr id_GetCommentList_ILjava_lang_String_II;
		static IntPtr id_GetDSSAbility_Ljava_lang_String_I;
		static IntPtr id_GetDevAbility_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_GetDevChannelCount_Ljava_lang_String_;
		static IntPtr id_GetDevHandle_Ljava_lang_String_;
		static IntPtr id_GetDevState_Ljava_lang_String_I;
		static IntPtr id_GetFunIntAttr_I;
		static IntPtr id_GetFunStrAttr_I;
		static IntPtr id_GetId_ILcom_lib_ILordaNoResult_;
		static IntPtr id_GetIntAttr_II;
		static IntPtr id_GetMediaFileInfo_Ljava_lang_String_;
		static IntPtr id_GetMediaThumbnail_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_GetObjHandle_I;
		static IntPtr id_GetPhotoList_ILjava_lang_String_II;
		static IntPtr id_GetPublicDevList_II;
		static IntPtr id_GetShareDevList_II;
		static IntPtr id_GetShortVideoList_II;
		static IntPtr id_GetStrAttr_II;
		static IntPtr id_GetUserPhotosList_III;
		static IntPtr id_GetVideoInfo_ILjava_lang_String_I;
		static IntPtr id_Init_IarrayB;
		static IntPtr id_InitEx_IarrayBLjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_InitExV2_IarrayBILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_InitLanguage_Landroid_content_res_AssetManager_Ljava_lang_String_;
		static IntPtr id_JPGHeadReadExif_Ljava_lang_String_arrayB;
		static IntPtr id_JPGHeadWriteExif_Ljava_lang_String_Ljava_lang_String_arrayB;
		static IntPtr id_JPGHead_Read_Exif_Ljava_lang_String_;
		static IntPtr id_JPGHead_Write_Exif_Ljava_lang_String_Ljava_lang_String_Lcom_lib_sdk_struct_SDK_FishEyeFrame_;
		static IntPtr id_Jpeg2Mp4Add_ILjava_lang_String_;
		static IntPtr id_Jpeg2Mp4Cancel_I;
		static IntPtr id_Jpeg2Mp4Close_I;
		static IntPtr id_Jpeg2Mp4Create_ILjava_lang_String_IIII;
		static IntPtr id_KSSAPIUpLoadVideo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_Log_Ljava_lang_String_;
		static IntPtr id_LogInit_ILjava_lang_String_ILjava_lang_String_I;
		static IntPtr id_MediaByVideoId_ILjava_lang_String_Ljava_lang_Object_I;
		static IntPtr id_MediaCloudRecordPlay_ILjava_lang_String_IILjava_lang_Object_I;
		static IntPtr id_MediaGetThumbnail_ILjava_lang_String_I;
		static IntPtr id_MediaLocRecordPlay_ILjava_lang_String_Ljava_lang_Object_I;
		static IntPtr id_MediaNetRecordPlay_ILjava_lang_String_arrayBLjava_lang_Object_I;
		static IntPtr id_MediaNetRecordPlayByTime_ILjava_lang_String_arrayBLjava_lang_Object_I;
		static IntPtr id_MediaPause_III;
		static IntPtr id_MediaPlay_II;
		static IntPtr id_MediaPlayByURL_ILjava_lang_String_Ljava_lang_Object_I;
		static IntPtr id_MediaPlayXMp4_IILjava_lang_Object_I;
		static IntPtr id_MediaRealPlay_ILjava_lang_String_IILjava_lang_Object_I;
		static IntPtr id_MediaRefresh_II;
		static IntPtr id_MediaRtspPlay_ILjava_lang_String_ILjava_lang_String_Ljava_lang_Object_I;
		static IntPtr id_MediaSeekToPos_III;
		static IntPtr id_MediaSeekToTime_IIII;
		static IntPtr id_MediaSetBufferByTime_III;
		static IntPtr id_MediaSetFluency_III;
		static IntPtr id_MediaSetIntellPlay_ILjava_lang_String_II;
		static IntPtr id_MediaSetPlaySpeed_III;
		static IntPtr id_MediaSetPlayView_ILjava_lang_Object_I;
		static IntPtr id_MediaSetSound_III;
		static IntPtr id_MediaSnapImage_ILjava_lang_String_I;
		static IntPtr id_MediaStartRecord_ILjava_lang_String_I;
		static IntPtr id_MediaStop_I;
		static IntPtr id_MediaStopRecord_II;
		static IntPtr id_MyInitNetSDK;
		static IntPtr id_MyInitNetSDK_Lcom_lib_LordaNo_OnLordaNoInitListener_;
		static IntPtr id_MyUnInitNetSDK;
		static IntPtr id_OnMessage_IIIIIILjava_lang_String_arrayBI;
		static IntPtr id_RegMsgId_II;
		static IntPtr id_RegUser_Lcom_lib_ILordaNoResult_;
		static IntPtr id_ResetPwdXM_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SMEnable_ILjava_lang_String_Ljava_lang_String_Z;
		static IntPtr id_SMGetObjRunState_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_SendComment_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SendLogFile_Ljava_lang_String_;
		static IntPtr id_SendMsg_III;
		static IntPtr id_SendMsg_IIII;
		static IntPtr id_SendMsg_IIIIIILjava_lang_String_arrayBI;
		static IntPtr id_SendMsg_IIIILjava_lang_String_I;
		static IntPtr id_SetAttr_IIarrayB;
		static IntPtr id_SetDevPublic_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SetFunIntAttr_II;
		static IntPtr id_SetFunStrAttr_ILjava_lang_String_;
		static IntPtr id_SetIntAttr_III;
		static IntPtr id_SetStrAttr_IILjava_lang_String_;
		static IntPtr id_ShareDevVideo_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_StartDecTest_ILjava_lang_String_Ljava_lang_Object_I;
		static IntPtr id_StopDecTest;
		static IntPtr id_StopDevSearchPic_ILjava_lang_String_I;
		static IntPtr id_SwtichWriteH264File_ZLjava_lang_String_;
		static IntPtr id_SysAddDevice_IarrayBLjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysBindingAccount_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysBindingEmail_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysBindingPhone_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysChangeDevInfo_IarrayBLjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysChangePwdByEmail_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysCheckCodeForEmail_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysCheckPwdStrength_ILjava_lang_String_I;
		static IntPtr id_SysCheckUserRegiste_ILjava_lang_String_I;
		static IntPtr id_SysCloudUpGradeCheck_ILjava_lang_String_I;
		static IntPtr id_SysCloudUpGradeDownLoad_ILjava_lang_String_I;
		static IntPtr id_SysDeleteDev_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysEditPwdXM_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysForgetPwdXM_ILjava_lang_String_I;
		static IntPtr id_SysGetAPDevList_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysGetDevList_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysGetDevState_ILjava_lang_String_I;
		static IntPtr id_SysGetUerInfo_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysGetUnionId2U_ILjava_lang_String_I;
		static IntPtr id_SysInitAsAPModle_Ljava_lang_String_;
		static IntPtr id_SysInitLocal_Ljava_lang_String_;
		static IntPtr id_SysInitNet_Ljava_lang_String_I;
		static IntPtr id_SysLoginToXM_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysLogout_II;
		static IntPtr id_SysNoValidatedRegister_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysPswChange_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysPswRestore_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysRegUserToXM_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysRegisteByEmail_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysSendBindingEmailCode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysSendBindingPhoneCode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysSendCodeForEmail_ILjava_lang_String_I;
		static IntPtr id_SysSendCodeForEmail_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysSendCodeForEmailEx_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysSendEmailCode_ILjava_lang_String_I;
		static IntPtr id_SysSendEmailCode_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysSendEmailCodeEx_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysSendPhoneMsg_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysSetLoginType_Ljava_lang_String_;
		static IntPtr id_SysSetServerIPPort_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_SysStopCloudUpGradeDownLoad_ILjava_lang_String_I;
		static IntPtr id_SysUserRegister_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_TS_Ljava_lang_String_;
		static IntPtr id_TestUpdate_IarrayBarrayBILjava_lang_String_II;
		static IntPtr id_ToTime_IarrayI;
		static IntPtr id_ToTimeType_arrayI;
		static IntPtr id_UnInit_I;
		static IntPtr id_UnRegMsgId_II;
		static IntPtr id_UnRegUser_I;
		static IntPtr id_UpLoadLocalVideo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_UpLoadPhoto_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_II;
		static IntPtr id_XMCloundPlatformInit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_XMVideoLogin_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_XMVideoLogout_II;
		static IntPtr id_setWebViewCookie_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_testMP4;

		/// <summary>
		/// Cached static method ID for CSSAPICommandCFS, taking an int, four strings and an int,
		/// and returning an int.
		/// </summary>
		static IntPtr id_CSSAPICommandCFS_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib']/class[@name='LordaNo']/method[@name='CSSAPICommandCFS' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int']]"
		[Register ("CSSAPICommandCFS", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "")]
		public unsafe static int CSSAPICommandCFS (int p0, string p1, string p2, string p3, string p4, int p5)
		{
			// The name and descriptor here must match the Java declaration exactly. The ID is
			// cached in the static field, so the lookup cost is paid only on the first call.
			if (id_CSSAPICommandCFS_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_CSSAPICommandCFS_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "CSSAPICommandCFS", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I");
			// Each managed string becomes a new Java local reference. These handles are what the
			// JValue slots carry, because Java cannot take a managed string directly.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Six slots, one per Java parameter. The memory lives on the stack frame, so it
				// needs no freeing and is gone once the method returns.
				JValue* __args = stackalloc JValue [6];
				// Slot order follows the descriptor
				// (ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I):
				// the ints go to slots 0 and 5, and the four string handles fill slots 1 to 4.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				// Calls the Java static method with the packed arguments and hands back its int
				// result unchanged; this wrapper gives the value no meaning.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_CSSAPICommandCFS_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I, __args);
				return __ret;
			} finally {
				// The four string local references are deleted whether the call returns or throws.
				// Without this, repeated calls from one native frame would keep piling up local
				// references.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Cached static method ID for CancelDevPublic (int, String, int) returning int.
		/// </summary>
		static IntPtr id_CancelDevPublic_ILjava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib']/class[@name='LordaNo']/method[@name='CancelDevPublic' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("CancelDevPublic", "(ILjava/lang/String;I)I", "")]
		public unsafe static int CancelDevPublic (int p0, string p1, int p2)
		{
			// Resolved on first call and reused afterwards, the same as every other wrapper.
			if (id_CancelDevPublic_ILjava_lang_String_I == IntPtr.Zero)
				id_CancelDevPublic_ILjava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "CancelDevPublic", "(ILjava/lang/String;I)I");
			// Only p1 needs conversion; p0 and p2 pass as plain int values.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots in parameter order. For example, CancelDevPublic(5, "abc", 0) fills
				// slot 0 with 5, slot 1 with the handle for "abc" and slot 2 with 0.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// The int result comes straight from Java.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_CancelDevPublic_ILjava_lang_String_I, __args);
				return __ret;
			} finally {
				// Frees the one string local reference made for p1, on success or exception.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached static method ID for CancelShareDevVideo, which has the same (int, String, int)
		/// int shape as CancelDevPublic but a separate ID.
		/// </summary>
		static IntPtr id_CancelShareDevVideo_ILjava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib']/class[@name='LordaNo']/method[@name='CancelShareDevVideo' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("CancelShareDevVideo", "(ILjava/lang/String;I)I", "")]
		public unsafe static int CancelShareDevVideo (int p0, string p1, int p2)
		{
			// The ID is looked up by name, so two methods sharing a descriptor still get distinct
			// IDs and each needs its own cache field.
			if (id_CancelShareDevVideo_ILjava_lang_String_I == IntPtr.Zero)
				id_CancelShareDevVideo_ILjava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "CancelShareDevVideo", "(ILjava/lang/String;I)I");
			// Converts p1 to a Java local string before the try, so the finally block below always
			// has a handle to delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Arguments go in declaration order: int, string handle, int.
				__args [2] = new JValue (p2);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_CancelShareDevVideo_ILjava_lang_String_I, __args);
				return __ret;
			} finally {
				// Releases the p1 local reference after the call.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached static method ID for CheckResetCodeXM, taking an int, two strings and an int, and
		/// returning an int.
		/// </summary>
		static IntPtr id_CheckResetCodeXM_ILjava_lang_String_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib']/class[@name='LordaNo']/method[@name='CheckResetCodeXM' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register ("CheckResetCodeXM", "(ILjava/lang/String;Ljava/lang/String;I)I", "")]
		public unsafe static int CheckResetCodeXM (int p0, string p1, string p2, int p3)
		{
			// Lazy lookup against the four-parameter descriptor.
			if (id_CheckResetCodeXM_ILjava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_CheckResetCodeXM_ILjava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "CheckResetCodeXM", "(ILjava/lang/String;Ljava/lang/String;I)I");
			// Two local string references are created, one for p1 and one for p2, and both are
			// deleted in the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Four slots: p0, the p1 handle, the p2 handle, then p3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// Returns the Java method's int as is.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_CheckResetCodeXM_ILjava_lang_String_Ljava_lang_String_I, __args);
				return __ret;
			} finally {
				// Deletes both string references, in the order they were created.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached static method ID for CheckUserMail (int, String, int) returning int.
		/// </summary>
		static IntPtr id_CheckUserMail_ILjava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib']/class[@name='LordaNo']/method[@name='CheckUserMail' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("CheckUserMail", "(ILjava/lang/String;I)I", "")]
		public unsafe static int CheckUserMail (int p0, string p1, int p2)
		{
			// The first call resolves and stores the ID; later calls skip the lookup.
			if (id_CheckUserMail_ILjava_lang_String_I == IntPtr.Zero)
				id_CheckUserMail_ILjava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "CheckUserMail", "(ILjava/lang/String;I)I");
			// p1 crosses into Java as a local string reference.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Invokes the Java static method and returns its int result.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_CheckUserMail_ILjava_lang_String_I, __args);
				return __ret;
			} finally {
				// Frees the p1 reference so it does not outlive the call.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached static method ID for CheckUserPhone (int, String, int) returning int.
		/// </summary>
		static IntPtr id_CheckUserPhone_ILjava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib']/class[@name='LordaNo']/method[@name='CheckUserPhone' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("CheckUserPhone", "(ILjava/lang/String;I)I", "")]
		public unsafe static int CheckUserPhone (int p0, string p1, int p2)
		{
			// Same lazy lookup pattern, with its own cache field.
			if (id_CheckUserPhone_ILjava_lang_String_I == IntPtr.Zero)
				id_CheckUserPhone_ILjava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "CheckUserPhone", "(ILjava/lang/String;I)I");
			// The single string argument is wrapped as a Java local reference.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// The int result from Java is returned without checking.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_CheckUserPhone_ILjava_lang_String_I, __args);
				return __ret;
			} finally {
				// Releases the wrapped p1 reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached static method ID for Crash, which takes one String and returns an int.
		/// </summary>
		static IntPtr id_Crash_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib']/class[@name='LordaNo']/method[@name='Crash' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Crash", "(Ljava/lang/String;)I", "")]
		public unsafe static int Crash (string p0)
		{
			// Resolved on first use against the one-string descriptor.
			if (id_Crash_Ljava_lang_String_ == IntPtr.Zero)
				id_Crash_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "Crash", "(Ljava/lang/String;)I");
			// The only argument is a string, so there is one local reference to manage.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot array is enough for the single string handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Returns whatever int the Java method gives back.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_Crash_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				// Deletes the p0 reference once the call has finished or thrown.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static method ID for CreateUserPhotos, which has the same int, four strings, int
		/// parameter shape as CSSAPICommandCFS.
		/// </summary>
		static IntPtr id_CreateUserPhotos_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib']/class[@name='LordaNo']/method[@name='CreateUserPhotos' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int']]"
		[Register ("CreateUserPhotos", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "")]
		public unsafe static int CreateUserPhotos (int p0, string p1, string p2, string p3, string p4, int p5)
		{
			// Its own lookup and cache, separate from CSSAPICommandCFS despite the matching
			// descriptor.
			if (id_CreateUserPhotos_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_CreateUserPhotos_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "CreateUserPhotos", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I");
			// Creates four string local references, p1 through p4, each released in the finally
			// block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Six slots: the ints p0 and p5 at the ends, the string handles in between.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				// Calls the Java method and passes its int result through.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_CreateUserPhotos_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I, __args);
				return __ret;
			} finally {
				// All four string references are released together after the call.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Cached static method ID for DecDevInfo, which takes a String and returns a String.
		/// </summary>
		static IntPtr id_DecDevInfo_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib']/class[@name='LordaNo']/method[@name='DecDevInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("DecDevInfo", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string DecDevInfo (string p0)
		{
			// The descriptor ends in Ljava/lang/String; rather than I, so the lookup must use this
			// exact form to match the Java method.
			if (id_DecDevInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_DecDevInfo_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "DecDevInfo", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument string becomes a local reference that the finally block deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallStaticObjectMethod returns a Java string handle. TransferLocalRef gives that
				// local reference to GetString, which converts it to a managed string and takes
				// care of releasing it, so only native_p0 is deleted in the finally block.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_DecDevInfo_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the argument reference is freed here, because the result reference was
				// handed to GetString.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
