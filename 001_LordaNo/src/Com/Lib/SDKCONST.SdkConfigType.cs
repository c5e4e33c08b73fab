/*
 * Defines the integer codes of a Java SDKCONST class as C# constants on two nested abstract
 * classes. Each constant is tied by a Register attribute to a static field of the same Java name.
 * The first class holds 169 configuration codes that cover every value from 0 to 168 exactly once.
 * The second holds 14 alarm-function codes that cover 0 to 13 exactly once. Callers pass both
 * groups as plain ints, so nothing in the type system stops a code from one group being used where
 * the other belongs. Each group also has an obsolete alias class that derives from it, maps to the
 * same Java name and reaches every constant through inheritance.
 */
namespace Com.Lib {
    public partial class SDKCONST : Java.Lang.Object {
        /// <summary>
        /// Register binds this class to the Java nested class named in the string, where $
        /// separates outer and inner class in JNI naming. DoNotGenerateAcw = true means no Android
        /// callable wrapper is produced for it, so the Java class of that name must already exist
        /// at run time for the binding to resolve.
        /// </summary>
        [Android.Runtime.Register("com/lib/SDKCONST$SdkConfigType", DoNotGenerateAcw = true)]
        public abstract class SdkConfigType : Java.Lang.Object {
            /// <summary>
            /// Each Register string must match the Java field name character for character,
            /// including case. The C# identifier beside it can differ, as ESDKPicInBuffer against
            /// E_SDK_PicInBuffer shows, but editing the string itself breaks the tie to the Java
            /// field.
            /// </summary>
            [Android.Runtime.Register("E_SDK_3G_STATUS")]
            public const int ESdk3gStatus = 149;
            [Android.Runtime.Register("E_SDK_ABILITY_DECODE_DELEY")]
            public const int ESdkAbilityDecodeDeley = 151;
            [Android.Runtime.Register("E_SDK_ABILITY_ENC_STATICPARAM")]
            public const int ESdkAbilityEncStaticparam = 132;
            [Android.Runtime.Register("E_SDK_ABILITY_LANGLIST")]
            public const int ESdkAbilityLanglist = 56;
            [Android.Runtime.Register("E_SDK_ABILITY_NET_KEYBOARD")]
            public const int ESdkAbilityNetKeyboard = 136;
            [Android.Runtime.Register("E_SDK_ABILITY_ONVIF_SUB_PROTOCOL")]
            public const int ESdkAbilityOnvifSubProtocol = 154;
            [Android.Runtime.Register("E_SDK_ABILITY_PTZCONTROL")]
            public const int ESdkAbilityPtzcontrol = 142;
            [Android.Runtime.Register("E_SDK_ABILITY_VSTD")]
            public const int ESdkAbilityVstd = 63;
            [Android.Runtime.Register("E_SDK_CATCHPIC")]
            public const int ESdkCatchpic = 83;
            [Android.Runtime.Register("E_SDK_CFG_ABILITY_VGARESOLUTION")]
            public const int ESdkCfgAbilityVgaresolution = 128;
            [Android.Runtime.Register("E_SDK_CFG_AUTO_ARM")]
            public const int ESdkCfgAutoArm = 167;
            [Android.Runtime.Register("E_SDK_CFG_AUTO_SWITCH")]
            public const int ESdkCfgAutoSwitch = 165;
            [Android.Runtime.Register("E_SDK_CFG_C7_PLATFORM")]
            public const int ESdkCfgC7Platform = 133;
            [Android.Runtime.Register("E_SDK_CFG_DECODE_PARAM")]
            public const int ESdkCfgDecodeParam = 152;
            [Android.Runtime.Register("E_SDK_CFG_DIGITAL_REAL")]
            public const int ESdkCfgDigitalReal = 141;
            [Android.Runtime.Register("E_SDK_CFG_ENCODE_STATICPARAM_V2")]
            public const int ESdkCfgEncodeStaticparamV2 = 131;
            [Android.Runtime.Register("E_SDK_CFG_KAICONG")]
            public const int ESdkCfgKaicong = 140;
            [Android.Runtime.Register("E_SDK_CFG_MAIL_TEST")]
            public const int ESdkCfgMailTest = 134;
            [Android.Runtime.Register("E_SDK_CFG_MONITOR_PLATFORM")]
            public const int ESdkCfgMonitorPlatform = 144;
            [Android.Runtime.Register("E_SDK_CFG_NETABORT")]
            public const int ESdkCfgNetabort = 101;
            [Android.Runtime.Register("E_SDK_CFG_NETIPCONFLICT")]
            public const int ESdkCfgNetipconflict = 100;
            [Android.Runtime.Register("E_SDK_CFG_NETPLAT_ANJU_P2P")]
            public const int ESdkCfgNetplatAnjuP2p = 146;
            [Android.Runtime.Register("E_SDK_CFG_NETPLAT_KAINENG")]
            public const int ESdkCfgNetplatKaineng = 130;
            [Android.Runtime.Register("E_SDK_CFG_NET_KEYBOARD")]
            public const int ESdkCfgNetKeyboard = 135;
            [Android.Runtime.Register("E_SDK_CFG_NET_LOCALSEARCH")]
            public const int ESdkCfgNetLocalsearch = 129;
            [Android.Runtime.Register("E_SDK_CFG_OSD_INFO")]
            public const int ESdkCfgOsdInfo = 139;
            [Android.Runtime.Register("E_SDK_CFG_PARAM_EX")]
            public const int ESdkCfgParamEx = 145;
            [Android.Runtime.Register("E_SDK_CFG_PHONE")]
            public const int ESdkCfgPhone = 156;
            [Android.Runtime.Register("E_SDK_CFG_PMS")]
            public const int ESdkCfgPms = 138;
            [Android.Runtime.Register("E_SDK_CFG_POWER_SOCKET_SET")]
            public const int ESdkCfgPowerSocketSet = 166;
            [Android.Runtime.Register("E_SDK_CFG_SPVMN_PLATFORM")]
            public const int ESdkCfgSpvmnPlatform = 137;
            [Android.Runtime.Register("E_SDK_CFG_START_UPGRADE")]
            public const int ESdkCfgStartUpgrade = 164;
            [Android.Runtime.Register("E_SDK_CFG_TIME_ZONE")]
            public const int ESdkCfgTimeZone = 160;
            [Android.Runtime.Register("E_SDK_CFG_UPGRADE_VERSION_LIST")]
            public const int ESdkCfgUpgradeVersionList = 159;
            [Android.Runtime.Register("E_SDK_CFG_VIDEOCOLOR_CUSTOM")]
            public const int ESdkCfgVideocolorCustom = 153;
            [Android.Runtime.Register("E_SDK_CFG_VIDEOOUT")]
            public const int ESdkCfgVideoout = 127;
            [Android.Runtime.Register("E_SDK_CFG_VPN")]
            public const int ESdkCfgVpn = 126;
            [Android.Runtime.Register("E_SDK_CFG_WIFI_MODE")]
            public const int ESdkCfgWifiMode = 168;
            [Android.Runtime.Register("E_SDK_CFG_XMHEARTBEAT")]
            public const int ESdkCfgXmheartbeat = 143;
            [Android.Runtime.Register("E_SDK_COFIG_DELETE_GROUP")]
            public const int ESdkCofigDeleteGroup = 7;
            [Android.Runtime.Register("E_SDK_COMFIG_ABILITY_COMMPRO")]
            public const int ESdkComfigAbilityCommpro = 12;
            [Android.Runtime.Register("E_SDK_COMFIG_ABILITY_COMMPRO485")]
            public const int ESdkComfigAbilityCommpro485 = 86;
            [Android.Runtime.Register("E_SDK_CONFIG_ABILITY_ANALYZEABILITY")]
            public const int ESdkConfigAbilityAnalyzeability = 120;
            [Android.Runtime.Register("E_SDK_CONFIG_ABILITY_BLIND_FUNC")]
            public const int ESdkConfigAbilityBlindFunc = 14;
            [Android.Runtime.Register("E_SDK_CONFIG_ABILITY_CAMERA")]
            public const int ESdkConfigAbilityCamera = 95;
            [Android.Runtime.Register("E_SDK_CONFIG_ABILITY_CARSTATUSNUM")]
            public const int ESdkConfigAbilityCarstatusnum = 125;
            [Android.Runtime.Register("E_SDK_CONFIG_ABILITY_DDNS_SERVER")]
            public const int ESdkConfigAbilityDdnsServer = 15;
            [Android.Runtime.Register("E_SDK_CONFIG_ABILITY_LANG")]
            public const int ESdkConfigAbilityLang = 48;
            [Android.Runtime.Register("E_SDK_CONFIG_ABILITY_MOTION_FUNC")]
            public const int ESdkConfigAbilityMotionFunc = 13;
            [Android.Runtime.Register("E_SDK_CONFIG_ABILITY_NETORDER")]
            public const int ESdkConfigAbilityNetorder = 108;
            [Android.Runtime.Register("E_SDK_CONFIG_ABILITY_PTZPRO")]
            public const int ESdkConfigAbilityPtzpro = 11;
            [Android.Runtime.Register("E_SDK_CONFIG_ABILITY_SERIALNO")]
            public const int ESdkConfigAbilitySerialno = 80;
            [Android.Runtime.Register("E_SDK_CONFIG_ABILITY_SYSFUNC")]
            public const int ESdkConfigAbilitySysfunc = 9;
            [Android.Runtime.Register("E_SDK_CONFIG_ABILITY_TALK")]
            public const int ESdkConfigAbilityTalk = 16;
            [Android.Runtime.Register("E_SDK_CONFIG_ABILITY_VSTD")]
            public const int ESdkConfigAbilityVstd = 64;
            [Android.Runtime.Register("E_SDK_CONFIG_ABILTY_ENCODE")]
            public const int ESdkConfigAbiltyEncode = 10;
            [Android.Runtime.Register("E_SDK_CONFIG_ADD_GROUP")]
            public const int ESdkConfigAddGroup = 5;
            [Android.Runtime.Register("E_SDK_CONFIG_ADD_USER")]
            public const int ESdkConfigAddUser = 2;
            [Android.Runtime.Register("E_SDK_CONFIG_ALARM_CENTER")]
            public const int ESdkConfigAlarmCenter = 69;
            [Android.Runtime.Register("E_SDK_CONFIG_ALARM_IN")]
            public const int ESdkConfigAlarmIn = 27;
            [Android.Runtime.Register("E_SDK_CONFIG_ALARM_OUT")]
            public const int ESdkConfigAlarmOut = 28;
            [Android.Runtime.Register("E_SDK_CONFIG_AUTO")]
            public const int ESdkConfigAuto = 32;
            [Android.Runtime.Register("E_SDK_CONFIG_BUGINFO")]
            public const int ESdkConfigBuginfo = 96;
            [Android.Runtime.Register("E_SDK_CONFIG_BUGINFOSAVE")]
            public const int ESdkConfigBuginfosave = 115;
            [Android.Runtime.Register("E_SDK_CONFIG_CAMERA")]
            public const int ESdkConfigCamera = 94;
            [Android.Runtime.Register("E_SDK_CONFIG_CARPLATE")]
            public const int ESdkConfigCarplate = 109;
            [Android.Runtime.Register("E_SDK_CONFIG_CAR_INPUT_EXCHANGE")]
            public const int ESdkConfigCarInputExchange = 105;
            [Android.Runtime.Register("E_SDK_CONFIG_CHANNELTILE_DOT")]
            public const int ESdkConfigChanneltileDot = 93;
            [Android.Runtime.Register("E_SDK_CONFIG_CHANNEL_NAME")]
            public const int ESdkConfigChannelName = 31;
            [Android.Runtime.Register("E_SDK_CONFIG_CHNMODE")]
            public const int ESdkConfigChnmode = 103;
            [Android.Runtime.Register("E_SDK_CONFIG_CHNSTATUS")]
            public const int ESdkConfigChnstatus = 102;
            [Android.Runtime.Register("E_SDK_CONFIG_CLEAR_LOG")]
            public const int ESdkConfigClearLog = 46;
            [Android.Runtime.Register("E_SDK_CONFIG_CLOSETRANSCOMCHANNEL")]
            public const int ESdkConfigClosetranscomchannel = 90;
            [Android.Runtime.Register("E_SDK_CONFIG_COMBINEENCODE")]
            public const int ESdkConfigCombineencode = 50;
            [Android.Runtime.Register("E_SDK_CONFIG_COMBINEENCODEMODE")]
            public const int ESdkConfigCombineencodemode = 54;
            [Android.Runtime.Register("E_SDK_CONFIG_COMM")]
            public const int ESdkConfigComm = 22;
            [Android.Runtime.Register("E_SDK_CONFIG_COMM485")]
            public const int ESdkConfigComm485 = 85;
            [Android.Runtime.Register("E_SDK_CONFIG_CPCINFO")]
            public const int ESdkConfigCpcinfo = 123;
            [Android.Runtime.Register("E_SDK_CONFIG_DEFAULT")]
            public const int ESdkConfigDefault = 33;
            [Android.Runtime.Register("E_SDK_CONFIG_DELAY_TIME")]
            public const int ESdkConfigDelayTime = 106;
            [Android.Runtime.Register("E_SDK_CONFIG_DELETE_USER")]
            public const int ESdkConfigDeleteUser = 4;
            [Android.Runtime.Register("E_SDK_CONFIG_DIGMANAGER_SHOW")]
            public const int ESdkConfigDigmanagerShow = 119;
            [Android.Runtime.Register("E_SDK_CONFIG_DISK_INFO")]
            public const int ESdkConfigDiskInfo = 34;
            [Android.Runtime.Register("E_SDK_CONFIG_DISK_MANAGER")]
            public const int ESdkConfigDiskManager = 29;
            [Android.Runtime.Register("E_SDK_CONFIG_ENCODE_STATICPARAM")]
            public const int ESdkConfigEncodeStaticparam = 117;
            [Android.Runtime.Register("E_SDK_CONFIG_EXPORT")]
            public const int ESdkConfigExport = 51;
            [Android.Runtime.Register("E_SDK_CONFIG_EXPORT_V2")]
            public const int ESdkConfigExportV2 = 155;
            [Android.Runtime.Register("E_SDK_CONFIG_GODEYE_ALARM")]
            public const int ESdkConfigGodeyeAlarm = 113;
            [Android.Runtime.Register("E_SDK_CONFIG_GPS_TIMING")]
            public const int ESdkConfigGpsTiming = 111;
            [Android.Runtime.Register("E_SDK_CONFIG_IMPORT")]
            public const int ESdkConfigImport = 52;
            [Android.Runtime.Register("E_SDK_CONFIG_LOCALSDK_NET_PLATFORM")]
            public const int ESdkConfigLocalsdkNetPlatform = 110;
            [Android.Runtime.Register("E_SDK_CONFIG_LOG_INFO")]
            public const int ESdkConfigLogInfo = 35;
            [Android.Runtime.Register("E_SDK_CONFIG_LOSS_SHOW_STR")]
            public const int ESdkConfigLossShowStr = 118;
            [Android.Runtime.Register("E_SDK_CONFIG_MEDIA_WATERMARK")]
            public const int ESdkConfigMediaWatermark = 116;
            [Android.Runtime.Register("E_SDK_CONFIG_MODIFY_GROUP")]
            public const int ESdkConfigModifyGroup = 6;
            [Android.Runtime.Register("E_SDK_CONFIG_MODIFY_PSW")]
            public const int ESdkConfigModifyPsw = 8;
            [Android.Runtime.Register("E_SDK_CONFIG_MODIFY_USER")]
            public const int ESdkConfigModifyUser = 3;
            [Android.Runtime.Register("E_SDK_CONFIG_MOTION")]
            public const int ESdkConfigMotion = 24;
            [Android.Runtime.Register("E_SDK_CONFIG_NAT")]
            public const int ESdkConfigNat = 122;
            [Android.Runtime.Register("E_SDK_CONFIG_NAT_STATUS_INFO")]
            public const int ESdkConfigNatStatusInfo = 114;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_3G")]
            public const int ESdkConfigNet3g = 59;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_ALARM")]
            public const int ESdkConfigNetAlarm = 70;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_ARSP")]
            public const int ESdkConfigNetArsp = 57;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_DAS")]
            public const int ESdkConfigNetDas = 104;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_DDNS")]
            public const int ESdkConfigNetDdns = 38;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_DECODER")]
            public const int ESdkConfigNetDecoder = 62;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_DECODER_V2")]
            public const int ESdkConfigNetDecoderV2 = 78;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_DECODER_V3")]
            public const int ESdkConfigNetDecoderV3 = 79;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_DHCP")]
            public const int ESdkConfigNetDhcp = 37;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_DNS")]
            public const int ESdkConfigNetDns = 43;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_EMAIL")]
            public const int ESdkConfigNetEmail = 39;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_FTPSERVER")]
            public const int ESdkConfigNetFtpserver = 44;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_IPFILTER")]
            public const int ESdkConfigNetIpfilter = 36;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_MEGA")]
            public const int ESdkConfigNetMega = 71;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_MOBILE")]
            public const int ESdkConfigNetMobile = 60;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_MULTICAST")]
            public const int ESdkConfigNetMulticast = 40;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_NTP")]
            public const int ESdkConfigNetNtp = 41;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_ORDER")]
            public const int ESdkConfigNetOrder = 107;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_PHONEMEDIAMSG")]
            public const int ESdkConfigNetPhonemediamsg = 76;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_PHONEMSG")]
            public const int ESdkConfigNetPhonemsg = 75;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_PPPOE")]
            public const int ESdkConfigNetPppoe = 42;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_RTSP")]
            public const int ESdkConfigNetRtsp = 81;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_SHISOU")]
            public const int ESdkConfigNetShisou = 73;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_UPNP")]
            public const int ESdkConfigNetUpnp = 65;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_VVEYE")]
            public const int ESdkConfigNetVveye = 74;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_WIFI")]
            public const int ESdkConfigNetWifi = 66;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_WIFI_AP_LIST")]
            public const int ESdkConfigNetWifiApList = 67;
            [Android.Runtime.Register("E_SDK_CONFIG_NET_XINGWANG")]
            public const int ESdkConfigNetXingwang = 72;
            [Android.Runtime.Register("E_SDK_CONFIG_NOTHING")]
            public const int ESdkConfigNothing = 0;
            [Android.Runtime.Register("E_SDK_CONFIG_OPENTRANSCOMCHANNEL")]
            public const int ESdkConfigOpentranscomchannel = 89;
            [Android.Runtime.Register("E_SDK_CONFIG_OUT_MODE")]
            public const int ESdkConfigOutMode = 30;
            [Android.Runtime.Register("E_SDK_CONFIG_PTZ")]
            public const int ESdkConfigPtz = 21;
            [Android.Runtime.Register("E_SDK_CONFIG_RECORD")]
            public const int ESdkConfigRecord = 23;
            [Android.Runtime.Register("E_SDK_CONFIG_REMOTECHANNEL")]
            public const int ESdkConfigRemotechannel = 88;
            [Android.Runtime.Register("E_SDK_CONFIG_SERIALREAD")]
            public const int ESdkConfigSerialread = 92;
            [Android.Runtime.Register("E_SDK_CONFIG_SERIALWIRTE")]
            public const int ESdkConfigSerialwirte = 91;
            [Android.Runtime.Register("E_SDK_CONFIG_SHELTER")]
            public const int ESdkConfigShelter = 25;
            [Android.Runtime.Register("E_SDK_CONFIG_SNAP_STORAGE")]
            public const int ESdkConfigSnapStorage = 58;
            [Android.Runtime.Register("E_SDK_CONFIG_STORAGEFAILURE")]
            public const int ESdkConfigStoragefailure = 99;
            [Android.Runtime.Register("E_SDK_CONFIG_STORAGELOWSPACE")]
            public const int ESdkConfigStoragelowspace = 98;
            [Android.Runtime.Register("E_SDK_CONFIG_STORAGENOTEXIST")]
            public const int ESdkConfigStoragenotexist = 97;
            [Android.Runtime.Register("E_SDK_CONFIG_STORAGE_POSITION")]
            public const int ESdkConfigStoragePosition = 124;
            [Android.Runtime.Register("E_SDK_CONFIG_SYSENCODE")]
            public const int ESdkConfigSysencode = 19;
            [Android.Runtime.Register("E_SDK_CONFIG_SYSENCODE_SIMPLIIFY")]
            public const int ESdkConfigSysencodeSimpliify = 68;
            [Android.Runtime.Register("E_SDK_CONFIG_SYSINFO")]
            public const int ESdkConfigSysinfo = 17;
            [Android.Runtime.Register("E_SDK_CONFIG_SYSNET")]
            public const int ESdkConfigSysnet = 20;
            [Android.Runtime.Register("E_SDK_CONFIG_SYSNORMAL")]
            public const int ESdkConfigSysnormal = 18;
            [Android.Runtime.Register("E_SDK_CONFIG_SYS_TIME")]
            public const int ESdkConfigSysTime = 45;
            [Android.Runtime.Register("E_SDK_CONFIG_SYS_TIME_NORTC")]
            public const int ESdkConfigSysTimeNortc = 87;
            [Android.Runtime.Register("E_SDK_CONFIG_UPGRADEINFO")]
            public const int ESdkConfigUpgradeinfo = 61;
            [Android.Runtime.Register("E_SDK_CONFIG_USER")]
            public const int ESdkConfigUser = 1;
            [Android.Runtime.Register("E_SDK_CONFIG_VIDEOOUT_PRIORITY")]
            public const int ESdkConfigVideooutPriority = 121;
            [Android.Runtime.Register("E_SDK_CONFIG_VIDEO_ANALYZE")]
            public const int ESdkConfigVideoAnalyze = 112;
            [Android.Runtime.Register("E_SDK_CONFIG_VIDEO_FORMAT")]
            public const int ESdkConfigVideoFormat = 49;
            [Android.Runtime.Register("E_SDK_CONFIG_VIDEO_LOSS")]
            public const int ESdkConfigVideoLoss = 26;
            [Android.Runtime.Register("E_SDK_DAS_STATUS")]
            public const int ESdkDasStatus = 150;
            [Android.Runtime.Register("E_SDK_GPS_STATUS")]
            public const int ESdkGpsStatus = 147;
            [Android.Runtime.Register("E_SDK_GUARD")]
            public const int ESdkGuard = 162;
            [Android.Runtime.Register("E_SDK_GUISET")]
            public const int ESdkGuiset = 82;
            [Android.Runtime.Register("E_SDK_LOG_EXPORT")]
            public const int ESdkLogExport = 53;
            [Android.Runtime.Register("E_SDK_PicInBuffer")]
            public const int ESDKPicInBuffer = 161;
            [Android.Runtime.Register("E_SDK_REBOOT_DEV")]
            public const int ESdkRebootDev = 47;
            [Android.Runtime.Register("E_SDK_SET_OSDINFO")]
            public const int ESdkSetOsdinfo = 157;
            [Android.Runtime.Register("E_SDK_SET_OSDINFO_V2")]
            public const int ESdkSetOsdinfoV2 = 158;
            [Android.Runtime.Register("E_SDK_UNGUARD")]
            public const int ESdkUnguard = 163;
            [Android.Runtime.Register("E_SDK_VIDEOCOLOR")]
            public const int ESdkVideocolor = 84;
            [Android.Runtime.Register("E_SDK_VIDEO_PREVIEW")]
            public const int ESdkVideoPreview = 77;
            [Android.Runtime.Register("E_SDK_WIFI_STATUS")]
            public const int ESdkWifiStatus = 148;
            [Android.Runtime.Register("E_SDK_WORK_STATE")]
            public const int ESdkWorkState = 55;
            /// <summary>
            /// Internal, so only this assembly can call it. Because the class is abstract, the call
            /// can only come from a subclass constructor such as SdkConfigTypeConsts below, which
            /// is what lets the alias derive from it.
            /// </summary>
            internal SdkConfigType() {
            }
        }
        /// <summary>
        /// The alias is registered to the same Java class string as SdkConfigType, so both C# names
        /// map to one Java type. It declares no constants of its own and exposes every inherited
        /// one, so SdkConfigTypeConsts.ESdkCfgVpn yields 126 just as SdkConfigType.ESdkCfgVpn does.
        /// </summary>
        [Android.Runtime.Register("com/lib/SDKCONST$SdkConfigType", DoNotGenerateAcw = true)]
        [System.Obsolete("Use the 'SdkConfigType' type. This type will be removed in a future release.")]
        public abstract class SdkConfigTypeConsts : SdkConfigType {
            /// <summary>
            /// The private constructor means nothing can derive from the alias or instantiate it,
            /// so it remains only a second name for the base constants.
            /// </summary>
            private SdkConfigTypeConsts() {
            }
        }
        /// <summary>
        /// Follows the same registration pattern as SdkConfigType but binds to a separate Java
        /// nested class, which gives the alarm-function codes a scope separate from the
        /// configuration codes.
        /// </summary>
        [Android.Runtime.Register("com/lib/SDKCONST$SDK_AlarmFucntionTypes", DoNotGenerateAcw = true)]
        public abstract class SDK_AlarmFucntionTypes : Java.Lang.Object {
            [Android.Runtime.Register("SDK_ALARM_FUNCTION_TYPE_BLIND_DETECT")]
            public const int SdkAlarmFunctionTypeBlindDetect = 1;
            [Android.Runtime.Register("SDK_ALARM_FUNCTION_TYPE_IPC_ALARM")]
            public const int SdkAlarmFunctionTypeIpcAlarm = 12;
            [Android.Runtime.Register("SDK_ALARM_FUNCTION_TYPE_IP_CONFLICT")]
            public const int SdkAlarmFunctionTypeIpConflict = 5;
            [Android.Runtime.Register("SDK_ALARM_FUNCTION_TYPE_LOCAL_ALARM")]
            public const int SdkAlarmFunctionTypeLocalAlarm = 3;
            [Android.Runtime.Register("SDK_ALARM_FUNCTION_TYPE_LOSS_DETECT")]
            public const int SdkAlarmFunctionTypeLossDetect = 2;
            /// <summary>
            /// MotionDetect takes 0, so a zero-initialized int reads as this code in the alarm
            /// group, whereas in the configuration group 0 is ESdkConfigNothing. The same number
            /// means different things depending on which group the caller is using.
            /// </summary>
            [Android.Runtime.Register("SDK_ALARM_FUNCTION_TYPE_MOTION_DETECT")]
            public const int SdkAlarmFunctionTypeMotionDetect = 0;
            [Android.Runtime.Register("SDK_ALARM_FUNCTION_TYPE_NET_ABORT")]
            public const int SdkAlarmFunctionTypeNetAbort = 6;
            /// <summary>
            /// NetAbortExtend is 11, not next to NetAbort at 6, because values follow their own
            /// numbering while members are listed by name.
            /// </summary>
            [Android.Runtime.Register("SDK_ALARM_FUNCTION_TYPE_NET_ABORT_EXTEND")]
            public const int SdkAlarmFunctionTypeNetAbortExtend = 11;
            [Android.Runtime.Register("SDK_ALARM_FUNCTION_TYPE_NET_ALARM")]
            public const int SdkAlarmFunctionTypeNetAlarm = 4;
            /// <summary>
            /// 13 is the highest alarm-function value, so an index check for this group accepts 0
            /// through 13.
            /// </summary>
            [Android.Runtime.Register("SDK_ALARM_FUNCTION_TYPE_NR")]
            public const int SdkAlarmFunctionTypeNr = 13;
            [Android.Runtime.Register("SDK_ALARM_FUNCTION_TYPE_STORAGE_FAILURE")]
            public const int SdkAlarmFunctionTypeStorageFailure = 9;
            [Android.Runtime.Register("SDK_ALARM_FUNCTION_TYPE_STORAGE_LOWSPACE")]
            public const int SdkAlarmFunctionTypeStorageLowspace = 8;
            [Android.Runtime.Register("SDK_ALARM_FUNCTION_TYPE_STORAGE_NOTEXIST")]
            public const int SdkAlarmFunctionTypeStorageNotexist = 7;
            [Android.Runtime.Register("SDK_ALARM_FUNCTION_TYPE_VIDEOANALYSE")]
            public const int SdkAlarmFunctionTypeVideoanalyse = 10;
            /// <summary>
            /// Internal like the configuration class constructor, so only this assembly's
            /// SDK_AlarmFucntionTypesConsts alias can derive from it.
            /// </summary>
            internal SDK_AlarmFucntionTypes() {
            }
        }
        /// <summary>
        /// Registered to the same Java class as SDK_AlarmFucntionTypes, so the alias reaches all 14
        /// alarm constants through inheritance; for example,
        /// SDK_AlarmFucntionTypesConsts.SdkAlarmFunctionTypeIpcAlarm is 12.
        /// </summary>
        [Android.Runtime.Register("com/lib/SDKCONST$SDK_AlarmFucntionTypes", DoNotGenerateAcw = true)]
        [System.Obsolete("Use the 'SDK_AlarmFucntionTypes' type. This type will be removed in a future release.")]
        public abstract class SDK_AlarmFucntionTypesConsts : SDK_AlarmFucntionTypes {
            /// <summary>
            /// Private, so the alias cannot be subclassed or created; it holds no state and adds no
            /// members.
            /// </summary>
            private SDK_AlarmFucntionTypesConsts() {
            }
        }
    }
}
