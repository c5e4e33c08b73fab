/*
 * Exposes the integer message codes of the Java class com/lib/EUIMSG to C# as compile-time
 * constants, and wraps that class as a Java.Lang.Object that can be created through JNI. The
 * values fall in runs by number: 1 and 5098 stand alone, then 5000 to 5059, 5100 to 5142, 5500 to
 * 5532, 6000 to 6013, 6200 to 6207, 6600 to 6604, 6800, 7001 to 7006, 8000 to 8003 and 8500 to
 * 8505. Two pairs of names share a value, so a code that arrives as a bare number cannot always be
 * mapped back to one name. The constructors only create the Java object, and no constant is read
 * through JNI.
 */
using Android.Runtime;
using System;

namespace Com.Lib {
	/// <summary>
	/// With DoNotGenerateAcw=true no Java callable wrapper is generated, so com/lib/EUIMSG must
	/// already exist in the Java library at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/lib/EUIMSG", DoNotGenerateAcw=true)]
	public class EUIMSG : Java.Lang.Object {
		/// <summary>
		/// Constants are ordered by Java name, not value, so neighbours in this list say nothing
		/// about which numbers are taken. Each C# value is copied into callers at compile time and
		/// must match the Java field named in its Register attribute.
		/// </summary>
		[global::Android.Runtime.Register ("APP_ON_MSG_LOG")]
		public const int AppOnMsgLog = 1;
		/// <summary>
		/// 5098 lies between the 5000 to 5059 run and the 5100 to 5142 run, and no other code here
		/// shares that gap.
		/// </summary>
		[global::Android.Runtime.Register ("APP_ON_SEND_LOG_FILE")]
		public const int AppOnSendLogFile = 5098;
		/// <summary>
		/// The three CD_ codes are 6200, 6201 and 6207, so their values are not contiguous.
		/// </summary>
		[global::Android.Runtime.Register ("CD_MediaList")]
		public const int CDMediaList = 6207;
		[global::Android.Runtime.Register ("CD_MediaTimeSect")]
		public const int CDMediaTimeSect = 6200;
		[global::Android.Runtime.Register ("CD_Media_Dates")]
		public const int CDMediaDates = 6201;
		/// <summary>
		/// CSS_API_CMD and the KSS_ codes share the 6600 to 6604 run, and no name here uses 6602.
		/// </summary>
		[global::Android.Runtime.Register ("CSS_API_CMD")]
		public const int CssApiCmd = 6600;
		/// <summary>
		/// The 5100 to 5142 run holds the DEV_ names together with ON_DEV_DISCONNECT,
		/// ON_REC_IMAGE_SYN, the ON_FILE_ codes, ON_CLOSE_BY_LIB and the three EMSG_DEV_ codes.
		/// Every value in that run is used exactly once.
		/// </summary>
		[global::Android.Runtime.Register ("DEV_AP_CONFIG")]
		public const int DevApConfig = 5106;
		[global::Android.Runtime.Register ("DEV_BACKUP")]
		public const int DevBackup = 5140;
		[global::Android.Runtime.Register ("DEV_CHECK_UPGRADE")]
		public const int DevCheckUpgrade = 5125;
		[global::Android.Runtime.Register ("DEV_CMD_EN")]
		public const int DevCmdEn = 5131;
		[global::Android.Runtime.Register ("DEV_FIND_FILE")]
		public const int DevFindFile = 5101;
		[global::Android.Runtime.Register ("DEV_FIND_FILE_BY_TIME")]
		public const int DevFindFileByTime = 5102;
		[global::Android.Runtime.Register ("DEV_GET_ATTR")]
		public const int DevGetAttr = 5109;
		[global::Android.Runtime.Register ("DEV_GET_CHN_NAME")]
		public const int DevGetChnName = 5100;
		[global::Android.Runtime.Register ("DEV_GET_CONFIG")]
		public const int DevGetConfig = 5107;
		[global::Android.Runtime.Register ("DEV_GET_JSON")]
		public const int DevGetJson = 5128;
		[global::Android.Runtime.Register ("DEV_GET_LAN_ALARM")]
		public const int DevGetLanAlarm = 5132;
		[global::Android.Runtime.Register ("DEV_LOGIN")]
		public const int DevLogin = 5139;
		/// <summary>
		/// DEV_ON_DISCONNECT (5103) and ON_DEV_DISCONNECT (5114) are distinct values, so a branch
		/// keyed on one does not match the other.
		/// </summary>
		[global::Android.Runtime.Register ("DEV_ON_DISCONNECT")]
		public const int DevOnDisconnect = 5103;
		[global::Android.Runtime.Register ("DEV_ON_RECONNECT")]
		public const int DevOnReconnect = 5104;
		[global::Android.Runtime.Register ("DEV_ON_TRANSPORT_COM_DATA")]
		public const int DevOnTransportComData = 5130;
		[global::Android.Runtime.Register ("DEV_ON_UPGRADE_PROGRESS")]
		public const int DevOnUpgradeProgress = 5120;
		[global::Android.Runtime.Register ("DEV_OPTION")]
		public const int DevOption = 5122;
		[global::Android.Runtime.Register ("DEV_PTZ_CONTROL")]
		public const int DevPtzControl = 5105;
		[global::Android.Runtime.Register ("DEV_SEARCH_DEVICES")]
		public const int DevSearchDevices = 5126;
		[global::Android.Runtime.Register ("DEV_SEARCH_PIC")]
		public const int DevSearchPic = 5133;
		[global::Android.Runtime.Register ("DEV_SEARCH_PIC_STOP")]
		public const int DevSearchPicStop = 5134;
		[global::Android.Runtime.Register ("DEV_SEND_MEDIA_DATA")]
		public const int DevSendMediaData = 5112;
		[global::Android.Runtime.Register ("DEV_SET_ATTR")]
		public const int DevSetAttr = 5110;
		[global::Android.Runtime.Register ("DEV_SET_CONFIG")]
		public const int DevSetConfig = 5108;
		[global::Android.Runtime.Register ("DEV_SET_JSON")]
		public const int DevSetJson = 5129;
		[global::Android.Runtime.Register ("DEV_SET_WIFI_CFG")]
		public const int DevSetWifiCfg = 5127;
		[global::Android.Runtime.Register ("DEV_SLEEP")]
		public const int DevSleep = 5141;
		[global::Android.Runtime.Register ("DEV_START_SYN_IMAGE")]
		public const int DevStartSynImage = 5123;
		[global::Android.Runtime.Register ("DEV_START_TALK")]
		public const int DevStartTalk = 5111;
		[global::Android.Runtime.Register ("DEV_START_UPGRADE")]
		public const int DevStartUpgrade = 5119;
		[global::Android.Runtime.Register ("DEV_STOP_SYN_IMAGE")]
		public const int DevStopSynImage = 5124;
		[global::Android.Runtime.Register ("DEV_STOP_TALK")]
		public const int DevStopTalk = 5113;
		[global::Android.Runtime.Register ("DEV_STOP_UPGRADE")]
		public const int DevStopUpgrade = 5121;
		[global::Android.Runtime.Register ("DEV_WAKEUP")]
		public const int DevWakeup = 5142;
		/// <summary>
		/// The EMSG_DEV_ codes (5135 to 5137) sit in the 5100s run, while EMSG_MEDIA_SETPLAYVIEW
		/// (5525) and EMSG_Stop_DownLoad (5530) sit in the 5500s run. The EMSG_ prefix therefore
		/// does not select a range.
		/// </summary>
		[global::Android.Runtime.Register ("EMSG_DEV_ON_UPLOAD_DATA")]
		public const int EmsgDevOnUploadData = 5137;
		[global::Android.Runtime.Register ("EMSG_DEV_START_UPLOAD_DATA")]
		public const int EmsgDevStartUploadData = 5135;
		[global::Android.Runtime.Register ("EMSG_DEV_STOP_UPLOAD_DATA")]
		public const int EmsgDevStopUploadData = 5136;
		[global::Android.Runtime.Register ("EMSG_MEDIA_SETPLAYVIEW")]
		public const int EmsgMediaSetplayview = 5525;
		/// <summary>
		/// This has the same value, 5530, as Stop_DownLoad below. A switch over received codes can
		/// hold only one case label for 5530, and that label matches both names.
		/// </summary>
		[global::Android.Runtime.Register ("EMSG_Stop_DownLoad")]
		public const int EMSGStopDownLoad = 5530;
		/// <summary>
		/// 6800 is the only code here between 6604 and 7001.
		/// </summary>
		[global::Android.Runtime.Register ("FIR_IM_CHECK_LATEST")]
		public const int FirImCheckLatest = 6800;
		/// <summary>
		/// The JPEG_TO_MP4_ codes fill 8000 to 8003 without gaps. Their listed order (ADD_FILE,
		/// CANCEL, CLOSE, ON_PROGRESS) is not their value order, where ON_PROGRESS is lowest at
		/// 8000.
		/// </summary>
		[global::Android.Runtime.Register ("JPEG_TO_MP4_ADD_FILE")]
		public const int JpegToMp4AddFile = 8001;
		[global::Android.Runtime.Register ("JPEG_TO_MP4_CANCEL")]
		public const int JpegToMp4Cancel = 8003;
		[global::Android.Runtime.Register ("JPEG_TO_MP4_CLOSE")]
		public const int JpegToMp4Close = 8002;
		[global::Android.Runtime.Register ("JPEG_TO_MP4_ON_PROGRESS")]
		public const int JpegToMp4OnProgress = 8000;
		[global::Android.Runtime.Register ("KSS_API_CMD_GET")]
		public const int KssApiCmdGet = 6603;
		[global::Android.Runtime.Register ("KSS_API_UP_LOAD_PHOTO")]
		public const int KssApiUpLoadPhoto = 6604;
		[global::Android.Runtime.Register ("KSS_API_UP_LOAD_VIDEO")]
		public const int KssApiUpLoadVideo = 6601;
		/// <summary>
		/// The MC_ codes use 6000 to 6009 and then 6012 and 6013. No name here is assigned 6010 or
		/// 6011.
		/// </summary>
		[global::Android.Runtime.Register ("MC_Alarm_Subscribe")]
		public const int MCAlarmSubscribe = 6012;
		[global::Android.Runtime.Register ("MC_Alarm_UnSubscribe")]
		public const int MCAlarmUnSubscribe = 6013;
		/// <summary>
		/// MC_DeleteAlarm has the same value, 6012, as MC_Alarm_Subscribe above. Code that branches
		/// on the number treats both alike, and a switch cannot list both as case labels.
		/// </summary>
		[global::Android.Runtime.Register ("MC_DeleteAlarm")]
		public const int MCDeleteAlarm = 6012;
		[global::Android.Runtime.Register ("MC_LinkDev")]
		public const int MCLinkDev = 6000;
		[global::Android.Runtime.Register ("MC_ON_AlarmCb")]
		public const int MCONAlarmCb = 6007;
		[global::Android.Runtime.Register ("MC_ON_ControlCb")]
		public const int MCONControlCb = 6006;
		[global::Android.Runtime.Register ("MC_ON_INIT")]
		public const int McOnInit = 6009;
		[global::Android.Runtime.Register ("MC_ON_LinkDisCb")]
		public const int MCONLinkDisCb = 6005;
		[global::Android.Runtime.Register ("MC_ON_PictureCb")]
		public const int MCONPictureCb = 6008;
		[global::Android.Runtime.Register ("MC_SearchAlarmInfo")]
		public const int MCSearchAlarmInfo = 6003;
		[global::Android.Runtime.Register ("MC_SearchAlarmPic")]
		public const int MCSearchAlarmPic = 6004;
		[global::Android.Runtime.Register ("MC_SendControlData")]
		public const int MCSendControlData = 6002;
		[global::Android.Runtime.Register ("MC_UnlinkDev")]
		public const int MCUnlinkDev = 6001;
		/// <summary>
		/// The 5500 to 5532 run holds the playback-side names: the MEDIA_ and ON_ names listed here
		/// and the PAUSE_, REFRESH_, SAVE_, SEEK_, SET_, START_ and STOP_ names below. Within it
		/// only 5531 is unused, and 5530 is used twice.
		/// </summary>
		[global::Android.Runtime.Register ("MEDIA_BUFFER_CHECK")]
		public const int MediaBufferCheck = 5521;
		[global::Android.Runtime.Register ("MEDIA_FRAME_LOSS")]
		public const int MediaFrameLoss = 5523;
		[global::Android.Runtime.Register ("MEDIA_PLAY_DESTORY")]
		public const int MediaPlayDestory = 5504;
		[global::Android.Runtime.Register ("MEDIA_SET_PLAY_SIZE")]
		public const int MediaSetPlaySize = 5522;
		[global::Android.Runtime.Register ("MediaData_Save_Process")]
		public const int MediaDataSaveProcess = 5529;
		/// <summary>
		/// ON_CLOSE_BY_LIB (5138) sits in the 5100s run, not with the ON_ codes in the 5500s, so
		/// the ON_ prefix does not fix the range either.
		/// </summary>
		[global::Android.Runtime.Register ("ON_CLOSE_BY_LIB")]
		public const int OnCloseByLib = 5138;
		[global::Android.Runtime.Register ("ON_DEV_DISCONNECT")]
		public const int OnDevDisconnect = 5114;
		[global::Android.Runtime.Register ("ON_FILE_DLD_COMPLETE")]
		public const int OnFileDldComplete = 5117;
		[global::Android.Runtime.Register ("ON_FILE_DLD_POS")]
		public const int OnFileDldPos = 5118;
		[global::Android.Runtime.Register ("ON_FILE_DOWNLOAD")]
		public const int OnFileDownload = 5116;
		[global::Android.Runtime.Register ("ON_FRAME_USR_DATA")]
		public const int OnFrameUsrData = 5526;
		[global::Android.Runtime.Register ("ON_MEDIA_NET_DISCONNECT")]
		public const int OnMediaNetDisconnect = 5513;
		[global::Android.Runtime.Register ("ON_MEDIA_REPLAY")]
		public const int OnMediaReplay = 5514;
		[global::Android.Runtime.Register ("ON_MediaData_Save")]
		public const int ONMediaDataSave = 5528;
		[global::Android.Runtime.Register ("ON_Media_Thumbnail")]
		public const int ONMediaThumbnail = 5527;
		[global::Android.Runtime.Register ("ON_PLAY_BUFFER_BEGIN")]
		public const int OnPlayBufferBegin = 5516;
		[global::Android.Runtime.Register ("ON_PLAY_BUFFER_END")]
		public const int OnPlayBufferEnd = 5517;
		[global::Android.Runtime.Register ("ON_PLAY_END")]
		public const int OnPlayEnd = 5509;
		[global::Android.Runtime.Register ("ON_PLAY_ERROR")]
		public const int OnPlayError = 5518;
		[global::Android.Runtime.Register ("ON_PLAY_INFO")]
		public const int OnPlayInfo = 5508;
		[global::Android.Runtime.Register ("ON_REC_IMAGE_SYN")]
		public const int OnRecImageSyn = 5115;
		[global::Android.Runtime.Register ("ON_SET_PLAY_SPEED")]
		public const int OnSetPlaySpeed = 5519;
		[global::Android.Runtime.Register ("ON_YUV_DATA")]
		public const int OnYuvData = 5524;
		[global::Android.Runtime.Register ("PAUSE_PLAY")]
		public const int PausePlay = 5503;
		[global::Android.Runtime.Register ("REFRESH_PLAY")]
		public const int RefreshPlay = 5520;
		[global::Android.Runtime.Register ("SAVE_IMAGE_FILE")]
		public const int SaveImageFile = 5507;
		[global::Android.Runtime.Register ("SEEK_TO_POS")]
		public const int SeekToPos = 5510;
		[global::Android.Runtime.Register ("SEEK_TO_TIME")]
		public const int SeekToTime = 5511;
		[global::Android.Runtime.Register ("SET_INTELL_PLAY")]
		public const int SetIntellPlay = 5532;
		/// <summary>
		/// SET_PLAY_SPEED (5500) and ON_SET_PLAY_SPEED (5519) are separate codes, so one is not an
		/// alias of the other.
		/// </summary>
		[global::Android.Runtime.Register ("SET_PLAY_SPEED")]
		public const int SetPlaySpeed = 5500;
		[global::Android.Runtime.Register ("SET_SOUND")]
		public const int SetSound = 5512;
		[global::Android.Runtime.Register ("START_PLAY")]
		public const int StartPlay = 5501;
		[global::Android.Runtime.Register ("START_PLAY_BYTIME")]
		public const int StartPlayBytime = 5515;
		[global::Android.Runtime.Register ("START_SAVE_MEDIA_FILE")]
		public const int StartSaveMediaFile = 5505;
		/// <summary>
		/// At 5059 this lies above the last SYS_ code, 5055, and it is the only name in the 5000 to
		/// 5059 run without the SYS_ prefix.
		/// </summary>
		[global::Android.Runtime.Register ("STOP_CLOUDUPGRADE_DOWNLOAD")]
		public const int StopCloudupgradeDownload = 5059;
		[global::Android.Runtime.Register ("STOP_PLAY")]
		public const int StopPlay = 5502;
		[global::Android.Runtime.Register ("STOP_SAVE_MEDIA_FILE")]
		public const int StopSaveMediaFile = 5506;
		/// <summary>
		/// The SYS_ codes in the 5000s run from 5000 to 5055, with 5038 and 5040 unassigned. Three
		/// more SYS_ codes sit at 8500, 8504 and 8505.
		/// </summary>
		[global::Android.Runtime.Register ("SYS_ADD_DEVICE")]
		public const int SysAddDevice = 5004;
		/// <summary>
		/// SYS_BINDING_ACCOUNT is 8505, far from SYS_BINDING_PHONE at 5051 and SYS_BINDING_EMAIL at
		/// 5055, so related names need not have nearby values.
		/// </summary>
		[global::Android.Runtime.Register ("SYS_BINDING_ACCOUNT")]
		public const int SysBindingAccount = 8505;
		[global::Android.Runtime.Register ("SYS_BINDING_EMAIL")]
		public const int SysBindingEmail = 5055;
		[global::Android.Runtime.Register ("SYS_BINDING_PHONE")]
		public const int SysBindingPhone = 5051;
		[global::Android.Runtime.Register ("SYS_CHANGEDEVINFO")]
		public const int SysChangedevinfo = 5005;
		[global::Android.Runtime.Register ("SYS_CHECK_CODE_FOR_EMAIL")]
		public const int SysCheckCodeForEmail = 5044;
		[global::Android.Runtime.Register ("SYS_CHECK_PWD_STRENGTH")]
		public const int SysCheckPwdStrength = 5039;
		[global::Android.Runtime.Register ("SYS_CHECK_USER_REGISTE")]
		public const int SysCheckUserRegiste = 5046;
		[global::Android.Runtime.Register ("SYS_CLOUDUPGRADE_CHECK")]
		public const int SysCloudupgradeCheck = 5052;
		[global::Android.Runtime.Register ("SYS_CLOUDUPGRADE_DOWNLOAD")]
		public const int SysCloudupgradeDownload = 5053;
		[global::Android.Runtime.Register ("SYS_DELETE_DEV")]
		public const int SysDeleteDev = 5006;
		[global::Android.Runtime.Register ("SYS_DEV_CANCLE_PUBLIC")]
		public const int SysDevCanclePublic = 5021;
		[global::Android.Runtime.Register ("SYS_DEV_CANCLE_SHARE")]
		public const int SysDevCancleShare = 5022;
		[global::Android.Runtime.Register ("SYS_DEV_COMMENT")]
		public const int SysDevComment = 5024;
		[global::Android.Runtime.Register ("SYS_DEV_CREATE_PHOTOS")]
		public const int SysDevCreatePhotos = 5029;
		[global::Android.Runtime.Register ("SYS_DEV_DELETE_PHOTO")]
		public const int SysDevDeletePhoto = 5036;
		[global::Android.Runtime.Register ("SYS_DEV_DELETE_PHOTOS")]
		public const int SysDevDeletePhotos = 5037;
		[global::Android.Runtime.Register ("SYS_DEV_DELETE_VIDEO")]
		public const int SysDevDeleteVideo = 5035;
		[global::Android.Runtime.Register ("SYS_DEV_EDIT_PHOTO")]
		public const int SysDevEditPhoto = 5031;
		[global::Android.Runtime.Register ("SYS_DEV_EDIT_VIDEO")]
		public const int SysDevEditVideo = 5033;
		[global::Android.Runtime.Register ("SYS_DEV_GET_COMMENT_LIST")]
		public const int SysDevGetCommentList = 5025;
		[global::Android.Runtime.Register ("SYS_DEV_GET_PHOTOS_LIST")]
		public const int SysDevGetPhotosList = 5028;
		[global::Android.Runtime.Register ("SYS_DEV_GET_PHOTO_LIST")]
		public const int SysDevGetPhotoList = 5034;
		[global::Android.Runtime.Register ("SYS_DEV_GET_PUBLIC")]
		public const int SysDevGetPublic = 5017;
		[global::Android.Runtime.Register ("SYS_DEV_GET_SHARE")]
		public const int SysDevGetShare = 5018;
		[global::Android.Runtime.Register ("SYS_DEV_GET_VIDEO_INFO")]
		public const int SysDevGetVideoInfo = 5026;
		[global::Android.Runtime.Register ("SYS_DEV_GET_VIDEO_LIST")]
		public const int SysDevGetVideoList = 5032;
		[global::Android.Runtime.Register ("SYS_DEV_PUBLIC")]
		public const int SysDevPublic = 5019;
		[global::Android.Runtime.Register ("SYS_DEV_REGISTER")]
		public const int SysDevRegister = 5023;
		[global::Android.Runtime.Register ("SYS_DEV_SHARE")]
		public const int SysDevShare = 5020;
		[global::Android.Runtime.Register ("SYS_DEV_UPLOAD_PHOTO")]
		public const int SysDevUploadPhoto = 5030;
		[global::Android.Runtime.Register ("SYS_DEV_UPLOAD_VIDEO")]
		public const int SysDevUploadVideo = 5027;
		[global::Android.Runtime.Register ("SYS_EDIT_PWD_XM")]
		public const int SysEditPwdXm = 5013;
		[global::Android.Runtime.Register ("SYS_EDIT_USER_PHOTOS")]
		public const int SysEditUserPhotos = 8500;
		[global::Android.Runtime.Register ("SYS_FORGET_PWD_XM")]
		public const int SysForgetPwdXm = 5014;
		[global::Android.Runtime.Register ("SYS_GET_DEV_INFO_BY_USER")]
		public const int SysGetDevInfoByUser = 5000;
		[global::Android.Runtime.Register ("SYS_GET_DEV_INFO_BY_USER_XM")]
		public const int SysGetDevInfoByUserXm = 5012;
		[global::Android.Runtime.Register ("SYS_GET_DEV_STATE")]
		public const int SysGetDevState = 5009;
		[global::Android.Runtime.Register ("SYS_GET_PHONE_CHECK_CODE")]
		public const int SysGetPhoneCheckCode = 5010;
		[global::Android.Runtime.Register ("SYS_GET_UNIONID2U")]
		public const int SysGetUnionid2u = 8504;
		[global::Android.Runtime.Register ("SYS_GET_USER_INFO")]
		public const int SysGetUserInfo = 5049;
		[global::Android.Runtime.Register ("SYS_LOGOUT_TO_XM")]
		public const int SysLogoutToXm = 5047;
		[global::Android.Runtime.Register ("SYS_NO_VALIDATED_REGISTER")]
		public const int SysNoValidatedRegister = 5048;
		[global::Android.Runtime.Register ("SYS_PSW_CHANGE")]
		public const int SysPswChange = 5003;
		[global::Android.Runtime.Register ("SYS_PSW_CHANGE_BY_EMAIL")]
		public const int SysPswChangeByEmail = 5045;
		[global::Android.Runtime.Register ("SYS_PSW_RESTORE")]
		public const int SysPswRestore = 5008;
		[global::Android.Runtime.Register ("SYS_REGISER_USER_XM")]
		public const int SysRegiserUserXm = 5011;
		[global::Android.Runtime.Register ("SYS_REGISTE_BY_EMAIL")]
		public const int SysRegisteByEmail = 5042;
		[global::Android.Runtime.Register ("SYS_RESET_PWD_XM")]
		public const int SysResetPwdXm = 5016;
		[global::Android.Runtime.Register ("SYS_REST_PWD_CHECK_XM")]
		public const int SysRestPwdCheckXm = 5015;
		[global::Android.Runtime.Register ("SYS_SEND_BINDING_EMAIL_CODE")]
		public const int SysSendBindingEmailCode = 5054;
		[global::Android.Runtime.Register ("SYS_SEND_BINDING_PHONE_CODE")]
		public const int SysSendBindingPhoneCode = 5050;
		[global::Android.Runtime.Register ("SYS_SEND_EMAIL_CODE")]
		public const int SysSendEmailCode = 5041;
		[global::Android.Runtime.Register ("SYS_SEND_EMAIL_FOR_CODE")]
		public const int SysSendEmailForCode = 5043;
		[global::Android.Runtime.Register ("SYS_TESTUPDATE")]
		public const int SysTestupdate = 5007;
		[global::Android.Runtime.Register ("SYS_USER_CHECKVALID")]
		public const int SysUserCheckvalid = 5002;
		[global::Android.Runtime.Register ("SYS_USER_REGISTER")]
		public const int SysUserRegister = 5001;
		/// <summary>
		/// This shares 5530 with EMSG_Stop_DownLoad. The two names are interchangeable wherever
		/// only the number is compared, and a received 5530 cannot be told apart as one or the
		/// other.
		/// </summary>
		[global::Android.Runtime.Register ("Stop_DownLoad")]
		public const int StopDownLoad = 5530;
		/// <summary>
		/// The XD_ codes fill 7001 to 7006 without gaps, and no name here uses 7000.
		/// </summary>
		[global::Android.Runtime.Register ("XD_FetchPicture")]
		public const int XDFetchPicture = 7006;
		[global::Android.Runtime.Register ("XD_LinkMedia")]
		public const int XDLinkMedia = 7001;
		[global::Android.Runtime.Register ("XD_PublicCurrentList")]
		public const int XDPublicCurrentList = 7004;
		[global::Android.Runtime.Register ("XD_PublicDevInfo")]
		public const int XDPublicDevInfo = 7005;
		[global::Android.Runtime.Register ("XD_PublicHistoryList")]
		public const int XDPublicHistoryList = 7003;
		[global::Android.Runtime.Register ("XD_UnlinkMedia")]
		public const int XDUnlinkMedia = 7002;
		/// <summary>
		/// This is zero until class_ref is first read, and then holds the JNI class reference found
		/// for com/lib/EUIMSG.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Because java_class_handle is passed by ref, FindClass searches only while it is zero and
		/// keeps the handle for every later read.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lib/EUIMSG", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (EUIMSG); }
		}
		/// <summary>
		/// The binding runtime calls this to wrap a Java object that already exists. transfer
		/// decides whether the wrapper owns the passed reference.
		/// </summary>
		protected EUIMSG (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// This caches the JNI method ID of the no-argument Java constructor. It is zero until the
		/// public constructor first needs it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib']/class[@name='EUIMSG']/constructor[@name='EUIMSG' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EUIMSG () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so a non-zero Handle here means an object
			// was already attached and no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own type
				// with signature "()V". The EUIMSG method ID would build the wrong Java class.
				if (GetType () != typeof (EUIMSG)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The method ID is fetched once and kept in the static id_ctor, so later instances
				// skip the lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance yields a local reference that the wrapper takes over through
				// TransferLocalRef. FinishCreateInstance then runs the Java constructor on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
