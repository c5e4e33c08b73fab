/*
 * Mirrors the integer code tables of the Java library's com.lib.SDKCONST nested classes as C#
 * constants on the partial SDKCONST binding class. The tables cover capture codecs, capture sizes
 * and size indexes, drive kinds, serial-port kinds, default-config kinds, file kinds,
 * encode-function kinds, input methods, vehicle-DVR operations and network-keyboard states. Each
 * table is an abstract class that is never instantiated, and its Register attributes tie the class
 * and each constant to the Java class and field of the same name. DoNotGenerateAcw stops a Java
 * wrapper from being emitted for these classes. Each table is followed by an Obsolete ...Consts
 * subclass registered to the same Java class, which keeps the older type name working. No code
 * runs here; every value is a C# const, so the compiler copies it into each caller.
 */
using System;
using Android.Runtime;

namespace Com.Lib
{
    public partial class SDKCONST : Java.Lang.Object
    {
        /// <summary>
        /// Codec codes 0 through 8, one for each compression format named in the comments, followed
        /// by the NR entry. The values must stay equal to the Java fields they are registered to: a
        /// C# const is compiled into each caller, so a changed Java value is not picked up until
        /// this table and its callers are rebuilt.
        /// </summary>
        [Register("com/lib/SDKCONST$SDK_CAPTURE_COMP", DoNotGenerateAcw = true)]
        public abstract class SDK_CAPTURE_COMP : Java.Lang.Object
        {
            /** MPEG4格式编码 */
            [Register("SDK_CAPTURE_COMP_DIVX_MPEG4")]
            public const int SdkCaptureCompDivxMpeg4 = 0;
            /** MPEG4格式编码 */
            [Register("SDK_CAPTURE_COMP_MS_MPEG4")]
            public const int SdkCaptureCompMsMpeg4 = 1;
            /** MPEG2格式编码 */
            [Register("SDK_CAPTURE_COMP_MPEG2")]
            public const int SdkCaptureCompMpeg2 = 2;
            /** MPEG1格式编码 */
            [Register("SDK_CAPTURE_COMP_MPEG1")]
            public const int SdkCaptureCompMpeg1 = 3;
            /** H263格式编码 */
            [Register("SDK_CAPTURE_COMP_H263")]
            public const int SdkCaptureCompH263 = 4;
            /** MJPG格式编码 */
            [Register("SDK_CAPTURE_COMP_MJPG")]
            public const int SdkCaptureCompMjpg = 5;
            /** FCC-MPEG4格式编码 */
            [Register("SDK_CAPTURE_COMP_FCC_MPEG4")]
            public const int SdkCaptureCompFccMpeg4 = 6;
            /** H264格式编码 */
            [Register("SDK_CAPTURE_COMP_H264")]
            public const int SdkCaptureCompH264 = 7;
            /** H265格式编码 */
            [Register("SDK_CAPTURE_COMP_H265")]
            public const int SdkCaptureCompH265 = 8;
            /// <summary>
            /// Equals the number of codec codes above (0 through 8 is nine values). It works as a
            /// count or an array length and is not itself a codec, so a loop over codecs stops
            /// before it.
            /// </summary>
            [Register("SDK_CAPTURE_COMP_NR")]
            public const int SdkCaptureCompNr = 9;

            /// <summary>
            /// Being both abstract and internal-constructed, the table cannot be created or
            /// subclassed outside this assembly; it exists only to carry constants.
            /// </summary>
            internal SDK_CAPTURE_COMP()
            {
            }
        }
        /// <summary>
        /// Kept so that code written against the older ...Consts name still compiles, with a
        /// warning. It inherits every constant, so SDK_CAPTURE_COMPConsts.SdkCaptureCompH264 still
        /// yields 7. Because it registers to the same Java class, both C# names stand for one Java
        /// type.
        /// </summary>
        [Obsolete("Use the 'SDK_CAPTURE_COMP' type. This type will be removed in a future release.")]
        [Register("com/lib/SDKCONST$SDK_CAPTURE_COMP", DoNotGenerateAcw = true)]
        public abstract class SDK_CAPTURE_COMPConsts : SDK_CAPTURE_COMP
        {
            /// <summary>
            /// The private constructor stops anything, including this assembly, from creating the
            /// alias or deriving from it.
            /// </summary>
            private SDK_CAPTURE_COMPConsts()
            {
            }
        }
        /// <summary>
        /// Holds sizes as plain integers rather than indexes, unlike SDK_CAPTURE_SIZE_t. The N_SIZE
        /// and P_SIZE groups cover the same five formats, and each N value is below its P
        /// counterpart: D1 is 345600 against 414720, and QCIF is 21120 against 25344. The remaining
        /// entries follow declaration order, not value order; for example, UXGA 1920000 comes after
        /// WUXGA 2304000, so code that needs them ranked must sort them itself.
        /// </summary>
        [Register("com/lib/SDKCONST$SDK_CAPTURE_SIZE", DoNotGenerateAcw = true)]
        public abstract class SDK_CAPTURE_SIZE : Java.Lang.Object
        {
            /// <summary>
            /// The N_SIZE entries carry no comments of their own. The P_SIZE entries below with the
            /// same suffix name the matching formats.
            /// </summary>
            [Register("SDK_CAPTURE_N_SIZE_D1")]
            public const int SdkCaptureNSizeD1 = 345600;
            /// <summary>
            /// In both groups HD1 is listed before BCIF but is smaller: 168960 against 172800 here,
            /// and 202752 against 207360 in the P group.
            /// </summary>
            [Register("SDK_CAPTURE_N_SIZE_HD1")]
            public const int SdkCaptureNSizeHd1 = 168960;
            [Register("SDK_CAPTURE_N_SIZE_BCIF")]
            public const int SdkCaptureNSizeBcif = 172800;
            /// <summary>
            /// CIF is exactly four times QCIF in both groups (21120 × 4 = 84480 and 25344 × 4 =
            /// 101376).
            /// </summary>
            [Register("SDK_CAPTURE_N_SIZE_CIF")]
            public const int SdkCaptureNSizeCif = 84480;
            [Register("SDK_CAPTURE_N_SIZE_QCIF")]
            public const int SdkCaptureNSizeQcif = 21120;

            /** QCIF大小 */
            [Register("SDK_CAPTURE_P_SIZE_QCIF")]
            public const int SdkCapturePSizeQcif = 25344;
            /** CIF大小 */
            [Register("SDK_CAPTURE_P_SIZE_CIF")]
            public const int SdkCapturePSizeCif = 101376;
            /** HD1大小 */
            [Register("SDK_CAPTURE_P_SIZE_HD1")]
            public const int SdkCapturePSizeHd1 = 202752;
            /** BCIF　大小 */
            [Register("SDK_CAPTURE_P_SIZE_BCIF")]
            public const int SdkCapturePSizeBcif = 207360;
            /** D1大小 */
            [Register("SDK_CAPTURE_P_SIZE_D1")]
            public const int SdkCapturePSizeD1 = 414720;
            /** QVGA大小 */
            [Register("SDK_CAPTURE_SIZE_QVGA")]
            public const int SdkCaptureSizeQvga = 76800;
            /** ND1大小 */
            [Register("SDK_CAPTURE_SIZE_ND1")]
            public const int SdkCaptureSizeNd1 = 46080;
            /** QQVGA大小 */
            [Register("SDK_CAPTURE_SIZE_QQVGA")]
            public const int SdkCaptureSizeQqvga = 20480;
            /** SVCD大小 */
            [Register("SDK_CAPTURE_SIZE_SVCD")]
            public const int SdkCaptureSizeSvcd = 230400;
            /** VGA大小 */
            [Register("SDK_CAPTURE_SIZE_VGA")]
            public const int SdkCaptureSizeVga = 307200;
            /** 650TVL大小 */
            [Register("SDK_CAPTURE_SIZE_650TVL")]
            public const int SdkCaptureSize650tvl = 533376;
            /** 720p大小 */
            [Register("SDK_CAPTURE_SIZE_720P")]
            public const int SdkCaptureSize720p = 921600;
            /** 1_3M大小 */
            [Register("SDK_CAPTURE_SIZE_1_3M")]
            public const int SdkCaptureSize13m = 1228800;
            /** 1080p大小 */
            [Register("SDK_CAPTURE_SIZE_1080P")]
            public const int SdkCaptureSize1080p = 2073600;
            /** WUXGA大小 */
            [Register("SDK_CAPTURE_SIZE_WUXGA")]
            public const int SdkCaptureSizeWuxga = 2304000;
            /** UXGA大小 */
            [Register("SDK_CAPTURE_SIZE_UXGA")]
            public const int SdkCaptureSizeUxga = 1920000;
            /** 2.5M大小 */
            [Register("SDK_CAPTURE_SIZE_2_5M")]
            public const int SdkCaptureSize25m = 2635776;
            /** 3M大小 */
            [Register("SDK_CAPTURE_SIZE_3M")]
            public const int SdkCaptureSize3m = 3145728;
            /** 4M大小 */
            [Register("SDK_CAPTURE_SIZE_4M")]
            public const int SdkCaptureSize4m = 4085760;
            /** 5M大小 */
            [Register("SDK_CAPTURE_SIZE_5M")]
            public const int SdkCaptureSize5m = 5038848;

            /// <summary>
            /// Only this assembly can call the constructor; the class still cannot be instantiated
            /// because it is abstract.
            /// </summary>
            internal SDK_CAPTURE_SIZE()
            {
            }
        }
        /// <summary>
        /// Obsolete alias for the size table. It registers to the same Java class as
        /// SDK_CAPTURE_SIZE and reaches every size through inheritance.
        /// </summary>
        [Obsolete("Use the 'SDK_CAPTURE_SIZE' type. This type will be removed in a future release.")]
        [Register("com/lib/SDKCONST$SDK_CAPTURE_SIZE", DoNotGenerateAcw = true)]
        public abstract class SDK_CAPTURE_SIZEConsts : SDK_CAPTURE_SIZE
        {
            private SDK_CAPTURE_SIZEConsts()
            {
            }
        }
        /// <summary>
        /// Contains only the two codecs that SDK_CAPTURE_COMP also lists, with the same numbers:
        /// H264 is 7 and H265 is 8 in both tables. A value from one table can therefore be compared
        /// directly with the other.
        /// </summary>
        [Register("com/lib/SDKCONST$SDK_CAPTURE_VIDEO_FORMAT", DoNotGenerateAcw = true)]
        public abstract class SDK_CAPTURE_VIDEO_FORMAT : Java.Lang.Object
        {
            /** H264 格式 */
            [Register("SDK_CAPTURE_VIDEO_FORMAT_H264")]
            public const int SdkCaptureVideoFormatH264 = 7;
            /// <summary>
            /// Has no descriptive comment; its value 8 equals SdkCaptureCompH265.
            /// </summary>
            [Register("SDK_CAPTURE_VIDEO_FORMAT_H265")]
            public const int SdkCaptureVideoFormatH265 = 8;

            internal SDK_CAPTURE_VIDEO_FORMAT()
            {
            }
        }
        /// <summary>
        /// Obsolete alias that inherits both format values, so
        /// SDK_CAPTURE_VIDEO_FORMATConsts.SdkCaptureVideoFormatH264 is still 7.
        /// </summary>
        [Obsolete("Use the 'SDK_CAPTURE_VIDEO_FORMAT' type. This type will be removed in a future release.")]
        [Register("com/lib/SDKCONST$SDK_CAPTURE_VIDEO_FORMAT", DoNotGenerateAcw = true)]
        public abstract class SDK_CAPTURE_VIDEO_FORMATConsts : SDK_CAPTURE_VIDEO_FORMAT
        {
            private SDK_CAPTURE_VIDEO_FORMATConsts()
            {
            }
        }
        /// <summary>
        /// Holds size indexes, not sizes: small integers that select an entry, unlike the large
        /// totals in SDK_CAPTURE_SIZE. Declaration order is not numeric order; 1080P is 14 but
        /// appears before 1_3M at 12. NR is 20, while EXT_V3_NR jumps to 32. The JSON_ names repeat
        /// the SDK_ names with equal values from D1 (0) through 3M (17). From 18 upward they
        /// differ: 5M is 19 in the SDK_ names but 18 in the JSON_ names, and 4M is 18 against 20.
        /// The two name sets therefore cannot be swapped above 17.
        /// </summary>
        [Register("com/lib/SDKCONST$SDK_CAPTURE_SIZE_t", DoNotGenerateAcw = true)]
        public abstract class SDK_CAPTURE_SIZE_t : Java.Lang.Object
        {
            /** D1大小 */
            [Register("SDK_CAPTURE_SIZE_D1")]
            public const int SdkCaptureSizeD1 = 0;
            /** HD1大小 */
            [Register("SDK_CAPTURE_SIZE_HD1")]
            public const int SdkCaptureSizeHd1 = 1;
            /** BCIF　大小 */
            [Register("SDK_CAPTURE_SIZE_BCIF")]
            public const int SdkCaptureSizeBcif = 2;
            /** CIF大小 */
            [Register("SDK_CAPTURE_SIZE_CIF")]
            public const int SdkCaptureSizeCif = 3;
            /** QCIF大小 */
            [Register("SDK_CAPTURE_SIZE_QCIF")]
            public const int SdkCaptureSizeQcif = 4;
            /** VGA大小 */
            [Register("SDK_CAPTURE_SIZE_VGA")]
            public const int SdkCaptureSizeVga = 5;
            /** QVGA大小 */
            [Register("SDK_CAPTURE_SIZE_QVGA")]
            public const int SdkCaptureSizeQvga = 6;
            /** SVCD大小 */
            [Register("SDK_CAPTURE_SIZE_SVCD")]
            public const int SdkCaptureSizeSvcd = 7;
            /** QQVGA大小 */
            [Register("SDK_CAPTURE_SIZE_QQVGA")]
            public const int SdkCaptureSizeQqvga = 8;
            /** ND1大小 */
            [Register("SDK_CAPTURE_SIZE_ND1")]
            public const int SdkCaptureSizeNd1 = 9;
            /** 650TVL大小 */
            [Register("SDK_CAPTURE_SIZE_650TVL")]
            public const int SdkCaptureSize650tvl = 10;
            /** 720p大小 */
            [Register("SDK_CAPTURE_SIZE_720P")]
            public const int SdkCaptureSize720p = 11;
            /** 1080p大小 */
            [Register("SDK_CAPTURE_SIZE_1080P")]
            public const int SdkCaptureSize1080p = 14;
            /** 1_3M大小 */
            [Register("SDK_CAPTURE_SIZE_1_3M")]
            public const int SdkCaptureSize13m = 12;
            /** UXGA大小 */
            [Register("SDK_CAPTURE_SIZE_UXGA")]
            public const int SdkCaptureSizeUxga = 13;
            /** WUXGA大小 */
            [Register("SDK_CAPTURE_SIZE_WUXGA")]
            public const int SdkCaptureSizeWuxga = 15;
            /** 2.5M大小 */
            [Register("SDK_CAPTURE_SIZE_2_5M")]
            public const int SdkCaptureSize25m = 16;
            /** 3M大小 */
            [Register("SDK_CAPTURE_SIZE_3M")]
            public const int SdkCaptureSize3m = 17;
            /** 4M大小 */
            [Register("SDK_CAPTURE_SIZE_4M")]
            public const int SdkCaptureSize4m = 18;
            /** 5M大小 */
            [Register("SDK_CAPTURE_SIZE_5M")]
            public const int SdkCaptureSize5m = 19;
            /** NR大小 */
            [Register("SDK_CAPTURE_SIZE_NR")]
            public const int SdkCaptureSizeNr = 20;
            /** 扩展V3NR 大小*/
            [Register("SDK_CAPTURE_SIZE_EXT_V3_NR")]
            public const int SdkCaptureSizeExtV3Nr = 32;


            /** 1080N大小 */
            [Register("JSON_1080N")]
            public const int Json1080n = 19;
            /** 1080P大小 */
            [Register("JSON_1080P")]
            public const int Json1080p = 14;
            /** 12M大小 */
            [Register("JSON_12M")]
            public const int Json12m = 23;
            /** 1_3M大小 */
            [Register("JSON_1_3M")]
            public const int Json13m = 12;
            /** 2.5M大小 */
            [Register("JSON_2_5M")]
            public const int Json25m = 16;
            /** 3M大小 */
            [Register("JSON_3M")]
            public const int Json3m = 17;
            /** 3.6M大小 */
            [Register("JSON_3_6M")]
            public const int Json36m = 27;
            /** 4K大小 */
            [Register("JSON_4K")]
            public const int Json4k = 24;
            /** 4M大小 */
            [Register("JSON_4M")]
            public const int Json4m = 20;
            /** 5M大小 */
            [Register("JSON_5M")]
            public const int Json5m = 18;
            /** 650TVL大小 */
            [Register("JSON_650TVL")]
            public const int Json650tvl = 10;
            /** 6M大小 */
            [Register("JSON_6M")]
            public const int Json6m = 21;
            /** 720N大小 */
            [Register("JSON_720N")]
            public const int Json720n = 25;
            /** 720P大小 */
            [Register("JSON_720P")]
            public const int Json720p = 11;
            /** 8M大小 */
            [Register("JSON_8M")]
            public const int Json8m = 22;
            /** BCIF大小 */
            [Register("JSON_BCIF")]
            public const int JsonBcif = 2;
            /** CIF大小 */
            [Register("JSON_CIF")]
            public const int JsonCif = 3;
            /** D1大小 */
            [Register("JSON_D1")]
            public const int JsonD1 = 0;
            /** 扩展版本2_1080nNR,调整SIZE类型必须更新,V2版本的: 摄像机型号命名里没有自动的. */
            [Register("JSON_EXT_V2_NR")]
            public const int JsonExtV2Nr = 25;	/* 扩展版本2_1080nNR,调整SIZE类型必须更新,V2版本的: 摄像机型号命名里没有自动的. */
            /** 扩展V3版本NR调整支持新款机型官网搜索参数SIZE类型必须更新,V3版本的:摄像机型号命名里有自动的.  */
            [Register("JSON_EXT_V3_NR")]
            public const int JsonExtV3Nr = 32;
            /** HD1大小 */
            [Register("JSON_HD1")]
            public const int JsonHd1 = 1;
            /** ND1大小 */
            [Register("JSON_ND1")]
            public const int JsonNd1 = 9;
            /** NR大小 */
            [Register("JSON_NR")]
            public const int JsonNr = 19;
            /** QCIF大小 */
            [Register("JSON_QCIF")]
            public const int JsonQcif = 4;
            /** QQVGA大小 */
            [Register("JSON_QQVGA")]
            public const int JsonQqvga = 8;
            /** QVGA大小 */
            [Register("JSON_QVGA")]
            public const int JsonQvga = 6;
            /** 分辨率不同的机型3 */
            [Register("JSON_RES3")]
            public const int JsonRes3 = 28;
            /** 分辨率不同的机型4 */
            [Register("JSON_RES4")]
            public const int JsonRes4 = 29;
            /** SVCD大小 */
            [Register("JSON_SVCD")]
            public const int JsonSvcd = 7;
            /** UXGA大小 */
            [Register("JSON_UXGA")]
            public const int JsonUxga = 13;
            /** VGA大小 */
            [Register("JSON_VGA")]
            public const int JsonVga = 5;
            /** WSVGA大小 */
            [Register("JSON_WSVGA")]
            public const int JsonWsvga = 26;	/* 宽屏SVGA(1024*576) */
            /** WUXGA大小 */
            [Register("JSON_WUXGA")]
            public const int JsonWuxga = 15;

            /// <summary>
            /// Several values above share a number. 19 is used by JSON_1080N, JSON_NR and
            /// SDK_CAPTURE_SIZE_5M, and 25 by JSON_720N and JSON_EXT_V2_NR. C# rejects a switch
            /// with separate case labels for two of them, and a stored value cannot tell which name
            /// was meant.
            /// </summary>
            internal SDK_CAPTURE_SIZE_t()
            {
            }
        }
        /// <summary>
        /// Obsolete alias for the size-index table. It inherits both the SDK_ and the JSON_ names,
        /// along with their shared values.
        /// </summary>
        [Obsolete("Use the 'SDK_CAPTURE_SIZE_t' type. This type will be removed in a future release.")]
        [Register("com/lib/SDKCONST$SDK_CAPTURE_SIZE_t", DoNotGenerateAcw = true)]
        public abstract class SDK_CAPTURE_SIZE_tConsts : SDK_CAPTURE_SIZE_t
        {
            private SDK_CAPTURE_SIZE_tConsts()
            {
            }
        }

        /// <summary>
        /// Drive kinds run from 0 through 6, with IDXIMG (6) declared last. TYPE_NR is 7, equal to
        /// that count, so it fits as the length of an array indexed by drive kind. UNUSED, at 255,
        /// lies outside that range; it is the largest value an unsigned byte holds, so it is kept
        /// intact when stored in one byte.
        /// </summary>
        [Register("com/lib/SDKCONST$SDK_FileSystemDriverTypes", DoNotGenerateAcw = true)]
        public abstract class SDK_FileSystemDriverTypes : Java.Lang.Object
        {
            /** 读写驱动器 */
            [Register("SDK_DRIVER_READ_WRITE")]
            public const int SdkDriverReadWrite = 0;
            /** 只读驱动器 */
            [Register("SDK_DRIVER_READ_ONLY")]
            public const int SdkDriverReadOnly = 1;
            /** 事件日志驱动器 */
            [Register("SDK_DRIVER_EVENTS")]
            public const int SdkDriverEvents = 2;
            /** 冗余驱动器 */
            [Register("SDK_DRIVER_REDUNDANT")]
            public const int SdkDriverRedundant = 3;
            /** 快照驱动器 */
            [Register("SDK_DRIVER_SNAPSHOT")]
            public const int SdkDriverSnapshot = 4;
            /** 印像记录驱动器 */
            [Register("SDK_DRIVER_IMPRCD")]
            public const int SdkDriverImprcd = 5;
            /** 驱动器最大数 */
            [Register("SDK_DRIVER_TYPE_NR")]
            public const int SdkDriverTypeNr = 7;
            /** 未使用 */
            [Register("SDK_DRIVER_UNUSED")]
            public const int SdkDriverUnused = 255;
            /// <summary>
            /// Declared after TYPE_NR and UNUSED but numbered 6, which fills the last slot below
            /// TYPE_NR. A new kind at 7 would also require raising TYPE_NR to keep it equal to the
            /// count.
            /// </summary>
            [Register("SDK_DRIVER_IDXIMG")]
            public const int SdkDriverIdximg = 6;

            internal SDK_FileSystemDriverTypes()
            {
            }
        }
        /// <summary>
        /// Obsolete alias registered to the same Java drive-type class; it adds no members.
        /// </summary>
        [Obsolete("Use the 'SDK_FileSystemDriverTypes' type. This type will be removed in a future release.")]
        [Register("com/lib/SDKCONST$SDK_FileSystemDriverTypes", DoNotGenerateAcw = true)]
        public abstract class SDK_FileSystemDriverTypesConsts : SDK_FileSystemDriverTypes
        {
            private SDK_FileSystemDriverTypesConsts()
            {
            }
        }
        /// <summary>
        /// Serial-port kinds. NR is 2, the number of kinds, so the valid types are 0 and 1, and NR
        /// is a bound rather than a port type.
        /// </summary>
        [Register("com/lib/SDKCONST$SDK_CommTypes", DoNotGenerateAcw = true)]
        public abstract class SDK_CommTypes : Java.Lang.Object
        {
            /** RS-232 */
            [Register("SDK_COMM_TYPES_RS232")]
            public const int SdkCommTypesRs232 = 0;
            /** RS-485 */
            [Register("SDK_COMM_TYPES_RS485")]
            public const int SdkCommTypesRs485 = 1;
            /** number of COMM_TYPES */
            [Register("SDK_COMM_TYPES_NR")]
            public const int SdkCommTypesNr = 2;

            internal SDK_CommTypes()
            {
            }
        }
        /// <summary>
        /// Obsolete alias for the serial-port kinds.
        /// </summary>
        [Obsolete("Use the 'SDK_CommTypes' type. This type will be removed in a future release.")]
        [Register("com/lib/SDKCONST$SDK_CommTypes", DoNotGenerateAcw = true)]
        public abstract class SDK_CommTypesConsts : SDK_CommTypes
        {
            private SDK_CommTypesConsts()
            {
            }
        }
        /// <summary>
        /// Configuration kinds numbered 0 through 9 with no gaps, one for each configuration area
        /// named in the comments. Unlike most tables here it has no NR entry, so code that needs
        /// the count takes the last value plus one, which is 10.
        /// </summary>
        [Register("com/lib/SDKCONST$SDK_DefaultConfigKinds", DoNotGenerateAcw = true)]
        public abstract class SDK_DefaultConfigKinds : Java.Lang.Object
        {
            /**通用配置*/
            [Register("SDK_DEFAULT_CFG_GENERAL")]
            public const int SdkDefaultCfgGeneral = 0;
            /**编码配置*/
            [Register("SDK_DEFAULT_CFG_ENCODE")]
            public const int SdkDefaultCfgEncode = 1;
            /**录象配置*/
            [Register("SDK_DEFAULT_CFG_RECORD")]
            public const int SdkDefaultCfgRecord = 2;
            /**网络服务配置*/
            [Register("SDK_DEFAULT_CFG_NET_SERVICE")]
            public const int SdkDefaultCfgNetService = 3;
            /**网络通用配置*/
            [Register("SDK_DEFAULT_CFG_NET_COMMON")]
            public const int SdkDefaultCfgNetCommon = 4;
            /**报警配置*/
            [Register("SDK_DEFAULT_CFG_ALARM")]
            public const int SdkDefaultCfgAlarm = 5;
            /**云台注释协议配置*/
            [Register("SDK_DEFAULT_CFG_PTZCOMM")]
            public const int SdkDefaultCfgPtzcomm = 6;
            /** 用户管理配置 */
            [Register("SDK_DEFAULT_CFG_USERMANAGER")]
            public const int SdkDefaultCfgUsermanager = 7;
            /**预览配置*/
            [Register("SDK_DEFAULT_CFG_PREVIEW")]
            public const int SdkDefaultCfgPreview = 8;
            /** 摄像头参数配置 */
            [Register("SDK_DEFAULT_CFG_CAMERA_PARAM")]
            public const int SdkDefaultCfgCameraParam = 9;

            internal SDK_DefaultConfigKinds()
            {
            }
        }
        /// <summary>
        /// Obsolete alias for the default-config kinds.
        /// </summary>
        [Obsolete("Use the 'SDK_DefaultConfigKinds' type. This type will be removed in a future release.")]
        [Register("com/lib/SDKCONST$SDK_DefaultConfigKinds", DoNotGenerateAcw = true)]
        public abstract class SDK_DefaultConfigKindsConsts : SDK_DefaultConfigKinds
        {
            private SDK_DefaultConfigKindsConsts()
            {
            }
        }
        /// <summary>
        /// Recording kinds use 0 through 7 and picture kinds use 10 through 16, leaving 8 and 9
        /// unused. TYPE_NUM (17) is one past the highest value, not the number of names (15). An
        /// array indexed by file type therefore needs 17 slots, two of which, 8 and 9, are never
        /// filled.
        /// </summary>
        [Register("com/lib/SDKCONST$SDK_File_Type", DoNotGenerateAcw = true)]
        public abstract class SDK_File_Type : Java.Lang.Object
        {
            /** 一般录象 */
            [Register("SDK_RECORD_ALL")]
            public const int SdkRecordAll = 0;
            /** 报警录象 */
            [Register("SDK_RECORD_ALARM")]
            public const int SdkRecordAlarm = 1;
            /** 移动侦测录象 */
            [Register("SDK_RECORD_DETECT")]
            public const int SdkRecordDetect = 2;
            /** 常规录象 */
            [Register("SDK_RECORD_REGULAR")]
            public const int SdkRecordRegular = 3;
            /** 手工录象 */
            [Register("SDK_RECORD_MANUAL")]
            public const int SdkRecordManual = 4;
            /** 关键帧录象 */
            [Register("SDK_RECORD_KEY")]
            public const int SdkRecordKey = 5;
            /** 紧急录象 */
            [Register("SDK_RECORD_URGENT")]
            public const int SdkRecordUrgent = 6;
            /** 原始文件录象 */
            [Register("SDK_RECORD_ORIGINAL")]
            public const int SdkRecordOriginal = 7;
            /** 一般抓图 */
            [Register("SDK_PIC_ALL")]
            public const int SdkPicAll = 10;
            /** 报警抓图 */
            [Register("SDK_PIC_ALARM")]
            public const int SdkPicAlarm = 11;
            /** 移动侦测抓图 */
            [Register("SDK_PIC_DETECT")]
            public const int SdkPicDetect = 12;
            /** 常规抓图 */
            [Register("SDK_PIC_REGULAR")]
            public const int SdkPicRegular = 13;
            /** 手动抓图 */
            [Register("SDK_PIC_MANUAL")]
            public const int SdkPicManual = 14;
            /** 硬盘回放中合成时 加入dat文件到zip包里,服务器从zip包里抽第一张*/
            [Register("SDK_PIC_IDXIMG")]
            public const int SdkPicIdximg = 15;
            /** 关键帧抓图 */
            [Register("SDK_PIC_KEY")]
            public const int SdkPicKey = 16;
            /** 文件类型数 */
            [Register("SDK_TYPE_NUM")]
            public const int SdkTypeNum = 17;

            internal SDK_File_Type()
            {
            }
        }
        /// <summary>
        /// Obsolete alias for the file kinds; SDK_File_TypeConsts.SdkPicKey still yields 16.
        /// </summary>
        [Obsolete("Use the 'SDK_File_Type' type. This type will be removed in a future release.")]
        [Register("com/lib/SDKCONST$SDK_File_Type", DoNotGenerateAcw = true)]
        public abstract class SDK_File_TypeConsts : SDK_File_Type
        {
            private SDK_File_TypeConsts()
            {
            }
        }

        /// <summary>
        /// Encode-function kinds 0 through 5, with NR at 6 as their count. A loop from 0 to below
        /// NR visits all six kinds.
        /// </summary>
        [Register("com/lib/SDKCONST$SDK_EncodeFunctionTypes", DoNotGenerateAcw = true)]
        public abstract class SDK_EncodeFunctionTypes : Java.Lang.Object
        {
            /**双码流*/
            [Register("SDK_ENCODE_FUNCTION_TYPE_DOUBLE_STREAM")]
            public const int SdkEncodeFunctionTypeDoubleStream = 0;
            /** 合并码流 */
            [Register("SDK_ENCODE_FUNCTION_TYPE_COMBINE_STREAM")]
            public const int SdkEncodeFunctionTypeCombineStream = 1;
            /** 抓图合并码流 */
            [Register("SDK_ENCODE_FUNCTION_TYPE_SNAP_STREAM")]
            public const int SdkEncodeFunctionTypeSnapStream = 2;
            /**WaterMark*/
            [Register("SDK_ENCODE_FUNCTION_TYPE_WATER_MARK")]
            public const int SdkEncodeFunctionTypeWaterMark = 3;
            /** Iframe期间 */
            [Register("SDK_ENCODE_FUNCTION_TYPE_IFRAME_RANGE")]
            public const int SdkEncodeFunctionTypeIframeRange = 4;
            /**LowBitrateRange*/
            [Register("SDK_ENCODE_FUNCTION_TYPE_LOW_BITRATE")]
            public const int SdkEncodeFunctionTypeLowBitrate = 5;
            /** 最大数 */
            [Register("SDK_ENCODE_FUNCTION_TYPE_NR")]
            public const int SdkEncodeFunctionTypeNr = 6;

            internal SDK_EncodeFunctionTypes()
            {
            }
        }
        /// <summary>
        /// Obsolete alias for the encode-function kinds.
        /// </summary>
        [Obsolete("Use the 'SDK_EncodeFunctionTypes' type. This type will be removed in a future release.")]
        [Register("com/lib/SDKCONST$SDK_EncodeFunctionTypes", DoNotGenerateAcw = true)]
        public abstract class SDK_EncodeFunctionTypesConsts : SDK_EncodeFunctionTypes
        {
            private SDK_EncodeFunctionTypesConsts()
            {
            }
        }//EncodeFunctionTypes
        //输入方式
        [Register("com/lib/SDKCONST$SDK_InPutMethod", DoNotGenerateAcw = true)]
        public abstract class SDK_InPutMethod : Java.Lang.Object
        {
            /** 不支持中文 */
            [Register("SDK_NO_SUPPORT_CHINESE")]
            public const int SdkNoSupportChinese = 0;
            /** 不支持0-9 */
            [Register("SDK_NO_SUPPORT_NR")]
            public const int SdkNoSupportNr = 1;

            /// <summary>
            /// The two input-method codes above, 0 and 1, each name one unsupported kind of input
            /// according to their comments. This table has no count entry.
            /// </summary>
            internal SDK_InPutMethod()
            {
            }
        }
        /// <summary>
        /// Obsolete alias for the input-method codes.
        /// </summary>
        [Obsolete("Use the 'SDK_InPutMethod' type. This type will be removed in a future release.")]
        [Register("com/lib/SDKCONST$SDK_InPutMethod", DoNotGenerateAcw = true)]
        public abstract class SDK_InPutMethodConsts : SDK_InPutMethod
        {
            private SDK_InPutMethodConsts()
            {
            }
        }
        //mobileCar
        [Register("com/lib/SDKCONST$SDK_MobileCar", DoNotGenerateAcw = true)]
        public abstract class SDK_MobileCar : Java.Lang.Object
        {
            /** 状态交换 */
            [Register("SDK_MOBILEDVR_STATUS_EXCHANGE")]
            public const int SdkMobiledvrStatusExchange = 0;
            /** 设防布防延时 */
            [Register("SDK_MOBILEDVR_DELAY_SET")]
            public const int SdkMobiledvrDelaySet = 1;
            /** 车牌号码设定 */
            [Register("SDK_MOBILEDVR_CARPLATE_SET")]
            public const int SdkMobiledvrCarplateSet = 2;
            /** GPS校时 */
            [Register("SDK_MOBILEDVR_GPS_TIMING")]
            public const int SdkMobiledvrGpsTiming = 3;
            /** DVR启动模式设置 */
            [Register("SDK_MOBILEDVR_DVR_BOOT_TYPE_SET")]
            public const int SdkMobiledvrDvrBootTypeSet = 4;
            /// <summary>
            /// Count of the vehicle-DVR operations 0 through 4 above. It is a bound, not an
            /// operation code.
            /// </summary>
            [Register("SDK_MOBILEDVR_NR")]
            public const int SdkMobiledvrNr = 5;

            internal SDK_MobileCar()
            {
            }
        }
        /// <summary>
        /// Obsolete alias for the vehicle-DVR operations.
        /// </summary>
        [Obsolete("Use the 'SDK_MobileCar' type. This type will be removed in a future release.")]
        [Register("com/lib/SDKCONST$SDK_MobileCar", DoNotGenerateAcw = true)]
        public abstract class SDK_MobileCarConsts : SDK_MobileCar
        {
            private SDK_MobileCarConsts()
            {
            }
        }
        //网络KeyBoard状态
        [Register("com/lib/SDKCONST$SDK_NetKeyBoardState", DoNotGenerateAcw = true)]
        public abstract class SDK_NetKeyBoardState : Java.Lang.Object
        {
            /** 按键按下 */
            [Register("SDK_NET_KEYBOARD_KEYDOWN")]
            public const int SdkNetKeyboardKeydown = 0;
            /** 按键抬起 */
            [Register("SDK_NET_KEYBOARD_KEYUP")]
            public const int SdkNetKeyboardKeyup = 1;

            /// <summary>
            /// Key down is 0 and key up is 1. There is no count entry, and the constructor keeps
            /// the table from being created outside this assembly.
            /// </summary>
            internal SDK_NetKeyBoardState()
            {
            }
        }
        /// <summary>
        /// Obsolete alias for the keyboard states. Like every alias in this class, it shares its
        /// Java registration with its base type.
        /// </summary>
        [Obsolete("Use the 'SDK_NetKeyBoardState' type. This type will be removed in a future release.")]
        [Register("com/lib/SDKCONST$SDK_NetKeyBoardState", DoNotGenerateAcw = true)]
        public abstract class SDK_NetKeyBoardStateConsts : SDK_NetKeyBoardState
        {
            private SDK_NetKeyBoardStateConsts()
            {
            }
        }
    }
}
