/*
 * Exposes integer constants defined on Java nested classes of com/lib/SDKCONST to C# as read-only
 * static properties backed by JNI. SDK_NetServerTypes resolves its Java class once into class_ref.
 * Each getter looks up its own field ID on first use, keeps it in a static IntPtr, and then reads
 * the static int field from the JVM on every access. SDK_OtherFunction follows the same pattern
 * with its own set of cached field IDs. The values live in Java, so none of them is a C#
 * compile-time constant. SDK_NetServerTypesConsts only keeps an older type name usable for
 * reaching the same getters.
 */
using System;
using Android.Runtime;

namespace Com.Lib
{
    public partial class SDKCONST : Java.Lang.Object
    {
        /// <summary>
        /// Register ties this type to the Java nested class named in the string. DoNotGenerateAcw =
        /// true tells the Xamarin.Android build not to emit a Java callable wrapper, because the
        /// Java class already exists. Since this type derives from SDK_NetServerTypes, C# lets
        /// callers reach the inherited static properties through this name. For example,
        /// SDK_NetServerTypesConsts.SdkNetServerTypesMobile runs the same getter as
        /// SDK_NetServerTypes.SdkNetServerTypesMobile.
        /// </summary>
        [Register("com/lib/SDKCONST$SDK_NetServerTypes", DoNotGenerateAcw = true)]
        [Obsolete("Use the 'SDK_NetServerTypes' type. This type will be removed in a future release.")]
        public abstract class SDK_NetServerTypesConsts : SDK_NetServerTypes
        {
            /// <summary>
            /// This constructor is private and the type is abstract, so no instance can be created
            /// and no type outside this one can derive from it; only its inherited statics are
            /// reachable.
            /// </summary>
            SDK_NetServerTypesConsts() { }
        }


        public abstract partial class SDK_NetServerTypes : Java.Lang.Object
        {

            /// <summary>
            /// This is resolved in the static initializer, so it is set before any getter of this
            /// type runs, and every property below shares it. Every GetStaticFieldID and
            /// GetStaticIntField call needs this class handle, so the path string must stay in step
            /// with the Java class named in the Register attribute above.
            /// </summary>
            static IntPtr class_ref = JNIEnv.FindClass("com/lib/SDKCONST$SDK_NetServerTypes");

            /// <summary>
            /// The Register name must match the Java field name exactly. The same string is passed
            /// to GetStaticFieldID below, so renaming one without the other makes the lookup name a
            /// field that differs from the registered one.
            /// </summary>
            [Register("SDK_NET_SERVER_TYPES_LOCALSDK_PLATFORM")]
            public static int SdkNetServerTypesLocalsdkPlatform
            {
                // This is a property read through JNI rather than a const, so it cannot appear in
                // a switch case label or an attribute argument. Compare it with == instead, or
                // copy it into a local first.
                get
                {
                    // IntPtr.Zero means the ID has not been looked up yet. On the first read the
                    // slot is zero, so GetStaticFieldID is called with the name and signature "I"
                    // (JNI's descriptor for a Java int), and the returned ID is stored. A second
                    // read sees a non-zero slot and goes straight to GetStaticIntField.
                    if (SDK_NET_SERVER_TYPES_LOCALSDK_PLATFORM_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_LOCALSDK_PLATFORM_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_LOCALSDK_PLATFORM", "I");
                    // Only the field ID is cached, not the value, so each read crosses into the
                    // JVM once. Code that reads the same constant in a tight loop can hold it in a
                    // local.
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_LOCALSDK_PLATFORM_jfieldId);
                }
            }

            /// <summary>
            /// This uses the same lazy lookup as above but with its own field-ID slot. Each
            /// property needs a distinct slot: if two getters shared one, the second would read the
            /// first field's value once the slot was filled.
            /// </summary>
            [Register("SDK_NET_SERVER_TYPES_MOBILE")]
            public static int SdkNetServerTypesMobile
            {
                get
                {
                    // The "I" descriptor must match the Java field's declared type. A field of
                    // another Java type would need a different descriptor and a different JNIEnv
                    // read call.
                    if (SDK_NET_SERVER_TYPES_MOBILE_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_MOBILE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_MOBILE", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_MOBILE_jfieldId);
                }
            }

            /// <summary>
            /// The Java field is spelled SDK_NET_SERVER_TYPES_MOBILWATCH, and the lookup compares
            /// names exactly, so both literals must keep that spelling.
            /// </summary>
            [Register("SDK_NET_SERVER_TYPES_MOBILWATCH")]
            public static int SdkNetServerTypesMobilwatch
            {
                get
                {
                    // A non-zero slot is trusted as-is, with no further check.
                    if (SDK_NET_SERVER_TYPES_MOBILWATCH_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_MOBILWATCH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_MOBILWATCH", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_MOBILWATCH_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_MONITOR_PLATFORM")]
            public static int SdkNetServerTypesMonitorPlatform
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_MONITOR_PLATFORM_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_MONITOR_PLATFORM_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_MONITOR_PLATFORM", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_MONITOR_PLATFORM_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_MULTICAST")]
            public static int SdkNetServerTypesMulticast
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_MULTICAST_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_MULTICAST_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_MULTICAST", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_MULTICAST_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_NAT")]
            public static int SdkNetServerTypesNat
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_NAT_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_NAT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_NAT", "I");
                    // Nothing on the managed side stores the returned int, so any value Java holds
                    // in the static field at the moment of the call is what this returns.
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_NAT_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_NETPLAT_MEGA")]
            public static int SdkNetServerTypesNetplatMega
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_NETPLAT_MEGA_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_NETPLAT_MEGA_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_NETPLAT_MEGA", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_NETPLAT_MEGA_jfieldId);
                }
            }

            /// <summary>
            /// The zero check and the store are not locked. If two threads reach the first read
            /// together, each looks up the ID for this same field and writes it to the slot, and
            /// both then read the field with that ID.
            /// </summary>
            [Register("SDK_NET_SERVER_TYPES_NETPLAT_SHISOU")]
            public static int SdkNetServerTypesNetplatShisou
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_NETPLAT_SHISOU_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_NETPLAT_SHISOU_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_NETPLAT_SHISOU", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_NETPLAT_SHISOU_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_NETPLAT_VVEYE")]
            public static int SdkNetServerTypesNetplatVveye
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_NETPLAT_VVEYE_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_NETPLAT_VVEYE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_NETPLAT_VVEYE", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_NETPLAT_VVEYE_jfieldId);
                }
            }

            /// <summary>
            /// The ID must be in place before GetStaticIntField runs. Passing IntPtr.Zero there
            /// would name no field, which is why the check and lookup come first.
            /// </summary>
            [Register("SDK_NET_SERVER_TYPES_NETPLAT_XINWANG")]
            public static int SdkNetServerTypesNetplatXinwang
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_NETPLAT_XINWANG_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_NETPLAT_XINWANG_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_NETPLAT_XINWANG", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_NETPLAT_XINWANG_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_NET_KEYBOARD")]
            public static int SdkNetServerTypesNetKeyboard
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_NET_KEYBOARD_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_NET_KEYBOARD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_NET_KEYBOARD", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_NET_KEYBOARD_jfieldId);
                }
            }

            /// <summary>
            /// SDK_NET_SERVER_TYPES_NR is read like the other entries. Nothing here ties its value
            /// to the number or order of the properties in this class.
            /// </summary>
            [Register("SDK_NET_SERVER_TYPES_NR")]
            public static int SdkNetServerTypesNr
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_NR_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_NR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_NR", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_NR_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_NTP")]
            public static int SdkNetServerTypesNtp
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_NTP_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_NTP_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_NTP", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_NTP_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_OPENVPN")]
            public static int SdkNetServerTypesOpenvpn
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_OPENVPN_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_OPENVPN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_OPENVPN", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_OPENVPN_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_PHONEMSG")]
            public static int SdkNetServerTypesPhonemsg
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_PHONEMSG_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_PHONEMSG_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_PHONEMSG", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_PHONEMSG_jfieldId);
                }
            }

            /// <summary>
            /// SDK_NET_SERVER_TYPES_PHONEMULTIMEDIAMSG and SDK_NET_SERVER_TYPES_PHONEMSG are
            /// separate Java fields with separate cached IDs. Each lookup matches the whole name,
            /// so a shared prefix has no effect.
            /// </summary>
            [Register("SDK_NET_SERVER_TYPES_PHONEMULTIMEDIAMSG")]
            public static int SdkNetServerTypesPhonemultimediamsg
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_PHONEMULTIMEDIAMSG_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_PHONEMULTIMEDIAMSG_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_PHONEMULTIMEDIAMSG", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_PHONEMULTIMEDIAMSG_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_PLATFORM_GBEYES")]
            public static int SdkNetServerTypesPlatformGbeyes
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_PLATFORM_GBEYES_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_PLATFORM_GBEYES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_PLATFORM_GBEYES", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_PLATFORM_GBEYES_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_PMS")]
            public static int SdkNetServerTypesPms
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_PMS_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_PMS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_PMS", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_PMS_jfieldId);
                }
            }

            /// <summary>
            /// SDK_NET_SERVER_TYPES_PMS_V2 has its own field and ID slot, separate from
            /// SDK_NET_SERVER_TYPES_PMS. The two values are read independently, and nothing here
            /// forces them to differ or to agree.
            /// </summary>
            [Register("SDK_NET_SERVER_TYPES_PMS_V2")]
            public static int SdkNetServerTypesPmsV2
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_PMS_V2_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_PMS_V2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_PMS_V2", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_PMS_V2_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_PPPOE")]
            public static int SdkNetServerTypesPppoe
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_PPPOE_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_PPPOE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_PPPOE", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_PPPOE_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_PROTOCOL_NAT")]
            public static int SdkNetServerTypesProtocolNat
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_PROTOCOL_NAT_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_PROTOCOL_NAT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_PROTOCOL_NAT", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_PROTOCOL_NAT_jfieldId);
                }
            }

            /// <summary>
            /// Adding a constant means repeating this block: a Register attribute, a public static
            /// int property, a unique static IntPtr slot, and the same Java name in both the
            /// attribute and the GetStaticFieldID call.
            /// </summary>
            [Register("SDK_NET_SERVER_TYPES_RTSP")]
            public static int SdkNetServerTypesRtsp
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_RTSP_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_RTSP_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_RTSP", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_RTSP_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_SPVMN")]
            public static int SdkNetServerTypesSpvmn
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_SPVMN_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_SPVMN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_SPVMN", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_SPVMN_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_TUTKIOTC")]
            public static int SdkNetServerTypesTutkiotc
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_TUTKIOTC_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_TUTKIOTC_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_TUTKIOTC", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_TUTKIOTC_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_UPNP")]
            public static int SdkNetServerTypesUpnp
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_UPNP_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_UPNP_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_UPNP", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_UPNP_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_VPN")]
            public static int SdkNetServerTypesVpn
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_VPN_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_VPN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_VPN", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_VPN_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPES_WIFI")]
            public static int SdkNetServerTypesWifi
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_WIFI_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_WIFI_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_WIFI", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_WIFI_jfieldId);
                }
            }

            /// <summary>
            /// SDK_NET_SERVER_TYPES_WIFI_MODE and SDK_NET_SERVER_TYPES_WIFI are distinct Java
            /// fields. Field lookup is by the full name, so neither getter can return the other's
            /// value.
            /// </summary>
            [Register("SDK_NET_SERVER_TYPES_WIFI_MODE")]
            public static int SdkNetServerTypesWifiMode
            {
                get
                {
                    if (SDK_NET_SERVER_TYPES_WIFI_MODE_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_WIFI_MODE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPES_WIFI_MODE", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPES_WIFI_MODE_jfieldId);
                }
            }

            /// <summary>
            /// The last three Java fields use the singular prefix SDK_NET_SERVER_TYPE_, and the
            /// managed names keep that prefix. In ordinal order 'S' comes before '_', so these sort
            /// after the plural-prefix entries.
            /// </summary>
            [Register("SDK_NET_SERVER_TYPE_KAICONG")]
            public static int SdkNetServerTypeKaicong
            {
                get
                {
                    if (SDK_NET_SERVER_TYPE_KAICONG_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPE_KAICONG_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPE_KAICONG", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPE_KAICONG_jfieldId);
                }
            }

            [Register("SDK_NET_SERVER_TYPE_PROTOCOL_MAC")]
            public static int SdkNetServerTypeProtocolMac
            {
                get
                {
                    if (SDK_NET_SERVER_TYPE_PROTOCOL_MAC_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPE_PROTOCOL_MAC_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPE_PROTOCOL_MAC", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPE_PROTOCOL_MAC_jfieldId);
                }
            }

            /// <summary>
            /// This is the last property of this class and reads through the same class_ref as the
            /// rest.
            /// </summary>
            [Register("SDK_NET_SERVER_TYPE_XMHEARTBEAT")]
            public static int SdkNetServerTypeXmheartbeat
            {
                get
                {
                    if (SDK_NET_SERVER_TYPE_XMHEARTBEAT_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPE_XMHEARTBEAT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_NET_SERVER_TYPE_XMHEARTBEAT", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_NET_SERVER_TYPE_XMHEARTBEAT_jfieldId);
                }
            }

        }

        public abstract partial class SDK_OtherFunction : Java.Lang.Object
        {
            /// <summary>
            /// Each slot starts at IntPtr.Zero by default and holds one Java field ID once its
            /// property has been read. There is one slot per constant, listed in Java-name order,
            /// and each getter below checks and fills only its own slot.
            /// </summary>
            static IntPtr SDK_OTHER_ABNORMITY_SEND_EMAIL_jfieldId;
            static IntPtr SDK_OTHER_ACUTANCE_HORIZONTAL_jfieldId;
            static IntPtr SDK_OTHER_ACUTANCE_VERTIAL_jfieldId;
            static IntPtr SDK_OTHER_ALTER_DIGITAL_NAME_jfieldId;
            static IntPtr SDK_OTHER_BROAD_TRENDS_jfieldId;
            static IntPtr SDK_OTHER_BROAD_TRENDS_OTHER_HIDE_DIGITAL_jfieldId;
            static IntPtr SDK_OTHER_C7_PLATFORM_SUPPORT_jfieldId;
            static IntPtr SDK_OTHER_DIGITAL_ENCODE_jfieldId;
            static IntPtr SDK_OTHER_DOWNLOADPAUSE_jfieldId;
            static IntPtr SDK_OTHER_HDD_LOWSPACE_USE_MB_jfieldId;
            static IntPtr SDK_OTHER_LOW_LUX_MODE_jfieldId;
            static IntPtr SDK_OTHER_LOW_MOTION_jfieldId;
            static IntPtr SDK_OTHER_MAIL_TEST_SUPPORT_jfieldId;
            static IntPtr SDK_OTHER_MAXPLAYBACK_SUPPORT_jfieldId;
            static IntPtr SDK_OTHER_MUSICFILE_PLAY_jfieldId;
            static IntPtr SDK_OTHER_NET_LOCALSEARCH_SUPPORT_jfieldId;
            static IntPtr SDK_OTHER_NO_HDD_RECORD_jfieldId;
            static IntPtr SDK_OTHER_NO_TALK_jfieldId;
            static IntPtr SDK_OTHER_NR_jfieldId;
            static IntPtr SDK_OTHER_NVR_SUPPORT_jfieldId;
            static IntPtr SDK_OTHER_ONVIF_CLIENT_SUPPORT_jfieldId;
            static IntPtr SDK_OTHER_RESUME_PTZ_STATE_jfieldId;
            static IntPtr SDK_OTHER_RTSP_CLIENT_SUPPORT_jfieldId;
            static IntPtr SDK_OTHER_SD_SUPPORT_RECORD_jfieldId;
            static IntPtr SDK_OTHER_SHOWFALSE_CHECKTIME_jfieldId;
            static IntPtr SDK_OTHER_SHOW_ALARM_LEVEL_REGION_jfieldId;
            static IntPtr SDK_OTHER_SHOW_CONNECT_STATUS_jfieldId;
            static IntPtr SDK_OTHER_SHOW_OSD_INFO_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_CAMERA_IMG_STYLE_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_CAMERA_MOTOR_CTRL_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_CFG_CLOUD_UPGRADE_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_CHANGE_ONVIF_PORT_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_CLOUD_UPGRADE_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_COMM_DATA_UPLOAD_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_CUSTOMIZE_OEMINFO_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_DIGITAL_PRE_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_DIMEN_CODE_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_ECACT_SEEK_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_ENCODE_ADD_BEEP_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_FISH_EYE_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_FTP_TEST_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_IMP_RCD_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_MODIFY_FRONT_CFG_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_POS_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_PTZ_IDLE_STATE_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_SET_DIG_IP_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_SMALL_CHN_TITLE_FONT_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_SNAP_CFG_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_SPLIT_CONTROL_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_SPVMN_NAS_SERVER_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_STORAGE_FAIL_REBOOT_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_Switch_Resolution_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_TEXT_PASSWORD_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_TIME_ZONE_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_TITLE_ABILITY_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_USE_PROGRAM_jfieldId;
            static IntPtr SDK_OTHER_SUPPORT_WRITE_LOG_jfieldId;
            static IntPtr SDK_OTHER_UPLOAD_TITLEANDSTATE_jfieldId;
            static IntPtr SDK_OTHER_USB_SUPPORT_RECORD_jfieldId;
            static IntPtr SDK_OTHER_VERSION_PRODUCT_TYPE_jfieldId;

            /// <summary>
            /// The constructor is internal, so only code in this assembly can derive from this
            /// abstract type. The class keeps no instance state, so the constructor has nothing to
            /// set.
            /// </summary>
            internal SDK_OtherFunction() { }

            /// <summary>
            /// This uses the class_ref in scope with the same steps as the server-type getters:
            /// check the slot for zero, look up the ID with signature "I" if needed, then read the
            /// int.
            /// </summary>
            [Register("SDK_OTHER_ABNORMITY_SEND_EMAIL")]
            public static int SdkOtherAbnormitySendEmail
            {
                get
                {
                    // Once this slot is filled, later reads skip the name lookup and cost one JNI
                    // call each.
                    if (SDK_OTHER_ABNORMITY_SEND_EMAIL_jfieldId == IntPtr.Zero)
                        SDK_OTHER_ABNORMITY_SEND_EMAIL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_OTHER_ABNORMITY_SEND_EMAIL", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_OTHER_ABNORMITY_SEND_EMAIL_jfieldId);
                }
            }

            [Register("SDK_OTHER_ACUTANCE_HORIZONTAL")]
            public static int SdkOtherAcutanceHorizontal
            {
                get
                {
                    if (SDK_OTHER_ACUTANCE_HORIZONTAL_jfieldId == IntPtr.Zero)
                        SDK_OTHER_ACUTANCE_HORIZONTAL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_OTHER_ACUTANCE_HORIZONTAL", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_OTHER_ACUTANCE_HORIZONTAL_jfieldId);
                }
            }

            /// <summary>
            /// The Java field is spelled SDK_OTHER_ACUTANCE_VERTIAL. GetStaticFieldID matches names
            /// exactly, so the literal and the Register name must keep that spelling.
            /// </summary>
            [Register("SDK_OTHER_ACUTANCE_VERTIAL")]
            public static int SdkOtherAcutanceVertial
            {
                get
                {
                    if (SDK_OTHER_ACUTANCE_VERTIAL_jfieldId == IntPtr.Zero)
                        SDK_OTHER_ACUTANCE_VERTIAL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_OTHER_ACUTANCE_VERTIAL", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_OTHER_ACUTANCE_VERTIAL_jfieldId);
                }
            }

            [Register("SDK_OTHER_ALTER_DIGITAL_NAME")]
            public static int SdkOtherAlterDigitalName
            {
                get
                {
                    if (SDK_OTHER_ALTER_DIGITAL_NAME_jfieldId == IntPtr.Zero)
                        SDK_OTHER_ALTER_DIGITAL_NAME_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_OTHER_ALTER_DIGITAL_NAME", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_OTHER_ALTER_DIGITAL_NAME_jfieldId);
                }
            }

            /// <summary>
            /// SDK_OTHER_BROAD_TRENDS and SDK_OTHER_BROAD_TRENDS_OTHER_HIDE_DIGITAL are distinct
            /// fields with distinct cached IDs. The longer name only shares a prefix with this one.
            /// </summary>
            [Register("SDK_OTHER_BROAD_TRENDS")]
            public static int SdkOtherBroadTrends
            {
                get
                {
                    if (SDK_OTHER_BROAD_TRENDS_jfieldId == IntPtr.Zero)
                        SDK_OTHER_BROAD_TRENDS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_OTHER_BROAD_TRENDS", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_OTHER_BROAD_TRENDS_jfieldId);
                }
            }

            [Register("SDK_OTHER_BROAD_TRENDS_OTHER_HIDE_DIGITAL")]
            public static int SdkOtherBroadTrendsOtherHideDigital
            {
                get
                {
                    // This slot is filled on the first read of this property alone. Reading
                    // SdkOtherBroadTrends earlier does not fill it, because that getter checks and
                    // stores a different slot.
                    if (SDK_OTHER_BROAD_TRENDS_OTHER_HIDE_DIGITAL_jfieldId == IntPtr.Zero)
                        SDK_OTHER_BROAD_TRENDS_OTHER_HIDE_DIGITAL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SDK_OTHER_BROAD_TRENDS_OTHER_HIDE_DIGITAL", "I");
                    return JNIEnv.GetStaticIntField(class_ref, SDK_OTHER_BROAD_TRENDS_OTHER_HIDE_DIGITAL_jfieldId);
                }
            }
        }
    }
}
