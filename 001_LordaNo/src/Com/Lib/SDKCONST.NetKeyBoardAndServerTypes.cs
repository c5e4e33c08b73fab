/*
 * Exposes static int constants defined on the Java class com/lib/SDKCONST to C# by reading them
 * through JNI, for two nested Java classes: a set of network keyboard key values and a set of
 * network server type values. Each public static property resolves its Java field ID on first use,
 * stores it in a static IntPtr, and on every call reads the field's current value from the Java
 * class held in class_ref. Nothing is copied into managed constants, so every read crosses into
 * the Java runtime. An obsolete alias type shares the keyboard class's Java registration and
 * inherits all of its static properties.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;

namespace Com.Lib {
    #region LordaNo
    public partial class SDKCONST : global::Java.Lang.Object {

        /// <summary>
        /// Any reference to this type raises an obsolete warning that names SDK_NetKeyBoardValue as
        /// the replacement; both types register the same Java class name.
        /// </summary>
        [global::System.Obsolete ("Use the 'SDK_NetKeyBoardValue' type. This type will be removed in a future release.")]
        [global::Android.Runtime.Register ("com/lib/SDKCONST$SDK_NetKeyBoardValue", DoNotGenerateAcw=true)]
        public abstract class SDK_NetKeyBoardValueConsts : global::Com.Lib.SDKCONST.SDK_NetKeyBoardValue {
            /// <summary>
            /// With the only constructor private, no instance can be created and no type outside
            /// this one can derive from it. Callers can still reach the inherited statics, so
            /// SDK_NetKeyBoardValueConsts.SdkNetKeyPlay reads the same Java field as
            /// SDK_NetKeyBoardValue.SdkNetKeyPlay.
            /// </summary>
            private SDK_NetKeyBoardValueConsts ()
            {
            }
        }

        [global::Android.Runtime.Register ("com/lib/SDKCONST$SDK_NetKeyBoardValue", DoNotGenerateAcw=true)]
        public abstract partial class SDK_NetKeyBoardValue : global::Java.Lang.Object {

            /// <summary>
            /// Resolved once, when the type's static initializer runs, which happens before any
            /// static property here is first read. Every getter passes this handle both to the
            /// field ID lookup and to the value read, so the field IDs cached in this class belong
            /// to this Java class only.
            /// </summary>
            static IntPtr class_ref = JNIEnv.FindClass ("com/lib/SDKCONST$SDK_NetKeyBoardValue");

            // Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_PLAY']"
            [Register ("SDK_NET_KEY_PLAY")]
            public static int SdkNetKeyPlay {
                // The getter works in two steps. First it makes sure the JNI field ID is known.
                // Then it reads the int stored in the Java static field.
                get {
                    // IntPtr.Zero means the ID has not been looked up yet. On the first read the
                    // lookup runs and the ID is stored. On later reads the ID is already non-zero,
                    // so the getter goes straight to GetStaticIntField.
                    if (SDK_NET_KEY_PLAY_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_PLAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_PLAY", "I");
                    // The value is fetched from the Java class on every call rather than cached. A
                    // change to the Java static is therefore seen on the next read, and each read
                    // costs a JNI call.
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_PLAY_jfieldId);
                }
            }

            /// <summary>
            /// The name string and the "I" signature must match the Java field exactly, with "I"
            /// being the JNI descriptor for a Java int. If either is wrong, GetStaticFieldID cannot
            /// find the field.
            /// </summary>
            [Register ("SDK_NET_KEY_PREV")]
            public static int SdkNetKeyPrev {
                // This follows the same lazy order as SdkNetKeyPlay: look up the ID only while it
                // is still zero, then read the value.
                get {
                    if (SDK_NET_KEY_PREV_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_PREV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_PREV", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_PREV_jfieldId);
                }
            }

            /// <summary>
            /// These properties are evaluated at run time, so C# cannot use them where a constant
            /// is required, such as a switch case label, a const initializer or an attribute
            /// argument. Compare them with if statements, or read them into locals first.
            /// </summary>
            [Register ("SDK_NET_KEY_PTZ")]
            public static int SdkNetKeyPtz {
                // Reading the ID, testing it against zero and reading the value must happen in
                // this order. Reading the value with a zero ID would not name any field.
                get {
                    if (SDK_NET_KEY_PTZ_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_PTZ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_PTZ", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_PTZ_jfieldId);
                }
            }

            /// <summary>
            /// Every property keeps its own cached ID variable. Reusing another property's variable
            /// would make this getter return that other field's value.
            /// </summary>
            [Register ("SDK_NET_KEY_REC")]
            public static int SdkNetKeyRec {
                // The first read pays for a lookup by name; every later read uses the stored ID.
                get {
                    if (SDK_NET_KEY_REC_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_REC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_REC", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_REC_jfieldId);
                }
            }

            /// <summary>
            /// Both the Register name and the GetStaticFieldID string use the Java field name
            /// SDK_NET_KEY_RET; only the C# property name changes to Pascal case.
            /// </summary>
            [Register ("SDK_NET_KEY_RET")]
            public static int SdkNetKeyRet {
                // This has the same cached-lookup structure as the properties above it.
                get {
                    if (SDK_NET_KEY_RET_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_RET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_RET", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_RET_jfieldId);
                }
            }

            /// <summary>
            /// The property has a getter only, so the Java static cannot be written through it.
            /// </summary>
            [Register ("SDK_NET_KEY_RIGHT")]
            public static int SdkNetKeyRight {
                // The ID variable for this field starts out as IntPtr.Zero, which is what sends
                // the first read into the lookup branch.
                get {
                    if (SDK_NET_KEY_RIGHT_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_RIGHT", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_RIGHT_jfieldId);
                }
            }

            /// <summary>
            /// This reads the Java static int SDK_NET_KEY_SEARCH of the registered class through
            /// the class_ref handle.
            /// </summary>
            [Register ("SDK_NET_KEY_SEARCH")]
            public static int SdkNetKeySearch {
                // The lookup runs at most once per successful store; every read after that is a
                // single GetStaticIntField call.
                get {
                    if (SDK_NET_KEY_SEARCH_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_SEARCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_SEARCH", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_SEARCH_jfieldId);
                }
            }

            /// <summary>
            /// The value returned is whatever the Java class holds at the moment of the call.
            /// </summary>
            [Register ("SDK_NET_KEY_SHIFT")]
            public static int SdkNetKeyShift {
                // This follows the same lookup-then-read order as the other key properties.
                get {
                    if (SDK_NET_KEY_SHIFT_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_SHIFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_SHIFT", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_SHIFT_jfieldId);
                }
            }

            /// <summary>
            /// This is mapped to the Java field SDK_NET_KEY_SHUT by both the attribute and the
            /// lookup string.
            /// </summary>
            [Register ("SDK_NET_KEY_SHUT")]
            public static int SdkNetKeyShut {
                // The getter caches the ID and reads the value fresh on each call.
                get {
                    if (SDK_NET_KEY_SHUT_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_SHUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_SHUT", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_SHUT_jfieldId);
                }
            }

            /// <summary>
            /// Any code comparing key values against this property should compare against the value
            /// read at run time, not a copied literal.
            /// </summary>
            [Register ("SDK_NET_KEY_SLOW")]
            public static int SdkNetKeySlow {
                get {
                    if (SDK_NET_KEY_SLOW_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_SLOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_SLOW", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_SLOW_jfieldId);
                }
            }

            /// <summary>
            /// The SPLIT properties each map to a different Java field name, with suffixes as they
            /// stand, and each has a separate cached ID, so they never share a lookup.
            /// </summary>
            [Register ("SDK_NET_KEY_SPLIT")]
            public static int SdkNetKeySplit {
                // The first read resolves SDK_NET_KEY_SPLIT; every later read uses the stored ID.
                get {
                    if (SDK_NET_KEY_SPLIT_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_SPLIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_SPLIT", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_SPLIT_jfieldId);
                }
            }

            /// <summary>
            /// This reads the field with the suffix 1; it is a distinct field from
            /// SDK_NET_KEY_SPLIT.
            /// </summary>
            [Register ("SDK_NET_KEY_SPLIT1")]
            public static int SdkNetKeySplit1 {
                get {
                    if (SDK_NET_KEY_SPLIT1_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_SPLIT1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_SPLIT1", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_SPLIT1_jfieldId);
                }
            }

            /// <summary>
            /// This reads the Java field SDK_NET_KEY_SPLIT16 with the same lazy ID lookup.
            /// </summary>
            [Register ("SDK_NET_KEY_SPLIT16")]
            public static int SdkNetKeySplit16 {
                get {
                    if (SDK_NET_KEY_SPLIT16_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_SPLIT16_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_SPLIT16", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_SPLIT16_jfieldId);
                }
            }

            /// <summary>
            /// This reads the Java field SDK_NET_KEY_SPLIT25.
            /// </summary>
            [Register ("SDK_NET_KEY_SPLIT25")]
            public static int SdkNetKeySplit25 {
                get {
                    if (SDK_NET_KEY_SPLIT25_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_SPLIT25_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_SPLIT25", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_SPLIT25_jfieldId);
                }
            }

            /// <summary>
            /// This reads the Java field SDK_NET_KEY_SPLIT36.
            /// </summary>
            [Register ("SDK_NET_KEY_SPLIT36")]
            public static int SdkNetKeySplit36 {
                get {
                    if (SDK_NET_KEY_SPLIT36_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_SPLIT36_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_SPLIT36", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_SPLIT36_jfieldId);
                }
            }

            /// <summary>
            /// This reads the Java field SDK_NET_KEY_SPLIT4.
            /// </summary>
            [Register ("SDK_NET_KEY_SPLIT4")]
            public static int SdkNetKeySplit4 {
                get {
                    if (SDK_NET_KEY_SPLIT4_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_SPLIT4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_SPLIT4", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_SPLIT4_jfieldId);
                }
            }

            /// <summary>
            /// This reads the Java field SDK_NET_KEY_SPLIT8.
            /// </summary>
            [Register ("SDK_NET_KEY_SPLIT8")]
            public static int SdkNetKeySplit8 {
                get {
                    if (SDK_NET_KEY_SPLIT8_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_SPLIT8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_SPLIT8", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_SPLIT8_jfieldId);
                }
            }

            /// <summary>
            /// This reads the Java field SDK_NET_KEY_SPLIT9.
            /// </summary>
            [Register ("SDK_NET_KEY_SPLIT9")]
            public static int SdkNetKeySplit9 {
                get {
                    if (SDK_NET_KEY_SPLIT9_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_SPLIT9_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_SPLIT9", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_SPLIT9_jfieldId);
                }
            }

            /// <summary>
            /// This reads the Java field SDK_NET_KEY_SPRESET, with the name used as it stands.
            /// </summary>
            [Register ("SDK_NET_KEY_SPRESET")]
            public static int SdkNetKeySpreset {
                get {
                    if (SDK_NET_KEY_SPRESET_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_SPRESET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_SPRESET", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_SPRESET_jfieldId);
                }
            }

            /// <summary>
            /// This reads the Java field SDK_NET_KEY_STOP.
            /// </summary>
            [Register ("SDK_NET_KEY_STOP")]
            public static int SdkNetKeyStop {
                get {
                    if (SDK_NET_KEY_STOP_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_STOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_STOP", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_STOP_jfieldId);
                }
            }

            /// <summary>
            /// This reads the Java field SDK_NET_KEY_TELE.
            /// </summary>
            [Register ("SDK_NET_KEY_TELE")]
            public static int SdkNetKeyTele {
                get {
                    if (SDK_NET_KEY_TELE_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_TELE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_TELE", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_TELE_jfieldId);
                }
            }

            /// <summary>
            /// This reads the Java field SDK_NET_KEY_UP.
            /// </summary>
            [Register ("SDK_NET_KEY_UP")]
            public static int SdkNetKeyUp {
                get {
                    if (SDK_NET_KEY_UP_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_UP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_UP", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_UP_jfieldId);
                }
            }

            /// <summary>
            /// This reads the Java field SDK_NET_KEY_WIDE, the last of the SDK_NET_KEY group.
            /// </summary>
            [Register ("SDK_NET_KEY_WIDE")]
            public static int SdkNetKeyWide {
                get {
                    if (SDK_NET_KEY_WIDE_jfieldId == IntPtr.Zero)
                        SDK_NET_KEY_WIDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_WIDE", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_WIDE_jfieldId);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='arg0']"
            [Register ("arg0")]
            public static int Arg0 {
                // This uses the same lazy lookup, keyed by the Java field name arg0.
                get {
                    if (arg0_jfieldId == IntPtr.Zero)
                        arg0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "arg0", "I");
                    return JNIEnv.GetStaticIntField (class_ref, arg0_jfieldId);
                }
            }

            /// <summary>
            /// This maps the Java static int field arg2.
            /// </summary>
            [Register ("arg2")]
            public static int Arg2 {
                get {
                    if (arg2_jfieldId == IntPtr.Zero)
                        arg2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "arg2", "I");
                    return JNIEnv.GetStaticIntField (class_ref, arg2_jfieldId);
                }
            }

            /// <summary>
            /// This maps the Java static int field arg3.
            /// </summary>
            [Register ("arg3")]
            public static int Arg3 {
                get {
                    if (arg3_jfieldId == IntPtr.Zero)
                        arg3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "arg3", "I");
                    return JNIEnv.GetStaticIntField (class_ref, arg3_jfieldId);
                }
            }

            /// <summary>
            /// This maps the Java static int field arg4.
            /// </summary>
            [Register ("arg4")]
            public static int Arg4 {
                get {
                    if (arg4_jfieldId == IntPtr.Zero)
                        arg4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "arg4", "I");
                    return JNIEnv.GetStaticIntField (class_ref, arg4_jfieldId);
                }
            }

            /// <summary>
            /// This maps the Java static int field arg5, the last property of the keyboard class.
            /// </summary>
            [Register ("arg5")]
            public static int Arg5 {
                get {
                    if (arg5_jfieldId == IntPtr.Zero)
                        arg5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "arg5", "I");
                    return JNIEnv.GetStaticIntField (class_ref, arg5_jfieldId);
                }
            }
        }

        [global::Android.Runtime.Register ("com/lib/SDKCONST$SDK_NetServerTypes", DoNotGenerateAcw=true)]
        public abstract partial class SDK_NetServerTypes : global::Java.Lang.Object {
            /// <summary>
            /// Because the constructor is internal, only code in this assembly can derive from the
            /// class. Being abstract, it is never instantiated directly; callers use its static
            /// properties.
            /// </summary>
            internal SDK_NetServerTypes () {}

            // Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetServerTypes']/field[@name='SDK_NET_NET_SERVER_TYPES_BJLTHY']"
            [Register ("SDK_NET_NET_SERVER_TYPES_BJLTHY")]
            public static int SdkNetNetServerTypesBjlthy {
                // The getter checks the ID declared just below it, looks it up if it is still
                // zero, and then reads the Java value.
                get {
                    if (SDK_NET_NET_SERVER_TYPES_BJLTHY_jfieldId == IntPtr.Zero)
                        SDK_NET_NET_SERVER_TYPES_BJLTHY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_NET_SERVER_TYPES_BJLTHY", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_NET_SERVER_TYPES_BJLTHY_jfieldId);
                }
            }
            /// <summary>
            /// This holds the JNI ID for SDK_NET_NET_SERVER_TYPES_BJLTHY and starts as IntPtr.Zero.
            /// In this class each ID variable is declared right after the property that fills it.
            /// </summary>
            static IntPtr SDK_NET_NET_SERVER_TYPES_BJLTHY_jfieldId;

            /// <summary>
            /// This maps the Java field SDK_NET_SERVER_TYPES_3G; the C# name lowercases the
            /// trailing g.
            /// </summary>
            [Register ("SDK_NET_SERVER_TYPES_3G")]
            public static int SdkNetServerTypes3g {
                get {
                    if (SDK_NET_SERVER_TYPES_3G_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_3G_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_SERVER_TYPES_3G", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_SERVER_TYPES_3G_jfieldId);
                }
            }
            /// <summary>
            /// This caches the ID for the 3G field after its first successful lookup.
            /// </summary>
            static IntPtr SDK_NET_SERVER_TYPES_3G_jfieldId;

            /// <summary>
            /// This maps the Java field SDK_NET_SERVER_TYPES_4G.
            /// </summary>
            [Register ("SDK_NET_SERVER_TYPES_4G")]
            public static int SdkNetServerTypes4g {
                get {
                    if (SDK_NET_SERVER_TYPES_4G_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_4G_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_SERVER_TYPES_4G", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_SERVER_TYPES_4G_jfieldId);
                }
            }
            static IntPtr SDK_NET_SERVER_TYPES_4G_jfieldId;

            /// <summary>
            /// This maps the Java field SDK_NET_SERVER_TYPES_ALARM_CENTER; the underscores become
            /// Pascal case in the C# name.
            /// </summary>
            [Register ("SDK_NET_SERVER_TYPES_ALARM_CENTER")]
            public static int SdkNetServerTypesAlarmCenter {
                get {
                    if (SDK_NET_SERVER_TYPES_ALARM_CENTER_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_ALARM_CENTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_SERVER_TYPES_ALARM_CENTER", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_SERVER_TYPES_ALARM_CENTER_jfieldId);
                }
            }
            static IntPtr SDK_NET_SERVER_TYPES_ALARM_CENTER_jfieldId;

            /// <summary>
            /// This maps the Java field SDK_NET_SERVER_TYPES_ANJUP2P.
            /// </summary>
            [Register ("SDK_NET_SERVER_TYPES_ANJUP2P")]
            public static int SdkNetServerTypesAnjup2p {
                get {
                    if (SDK_NET_SERVER_TYPES_ANJUP2P_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_ANJUP2P_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_SERVER_TYPES_ANJUP2P", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_SERVER_TYPES_ANJUP2P_jfieldId);
                }
            }
            static IntPtr SDK_NET_SERVER_TYPES_ANJUP2P_jfieldId;

            /// <summary>
            /// This maps the Java field SDK_NET_SERVER_TYPES_ARSP.
            /// </summary>
            [Register ("SDK_NET_SERVER_TYPES_ARSP")]
            public static int SdkNetServerTypesArsp {
                get {
                    if (SDK_NET_SERVER_TYPES_ARSP_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_ARSP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_SERVER_TYPES_ARSP", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_SERVER_TYPES_ARSP_jfieldId);
                }
            }
            static IntPtr SDK_NET_SERVER_TYPES_ARSP_jfieldId;

            /// <summary>
            /// This maps the Java field SDK_NET_SERVER_TYPES_BAIDUCLOUD.
            /// </summary>
            [Register ("SDK_NET_SERVER_TYPES_BAIDUCLOUD")]
            public static int SdkNetServerTypesBaiducloud {
                get {
                    if (SDK_NET_SERVER_TYPES_BAIDUCLOUD_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_BAIDUCLOUD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_SERVER_TYPES_BAIDUCLOUD", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_SERVER_TYPES_BAIDUCLOUD_jfieldId);
                }
            }
            static IntPtr SDK_NET_SERVER_TYPES_BAIDUCLOUD_jfieldId;

            /// <summary>
            /// This maps the Java field SDK_NET_SERVER_TYPES_DAS.
            /// </summary>
            [Register ("SDK_NET_SERVER_TYPES_DAS")]
            public static int SdkNetServerTypesDas {
                get {
                    if (SDK_NET_SERVER_TYPES_DAS_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_DAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_SERVER_TYPES_DAS", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_SERVER_TYPES_DAS_jfieldId);
                }
            }
            static IntPtr SDK_NET_SERVER_TYPES_DAS_jfieldId;

            /// <summary>
            /// This maps the Java field SDK_NET_SERVER_TYPES_DATALINK.
            /// </summary>
            [Register ("SDK_NET_SERVER_TYPES_DATALINK")]
            public static int SdkNetServerTypesDatalink {
                get {
                    if (SDK_NET_SERVER_TYPES_DATALINK_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_DATALINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_SERVER_TYPES_DATALINK", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_SERVER_TYPES_DATALINK_jfieldId);
                }
            }
            static IntPtr SDK_NET_SERVER_TYPES_DATALINK_jfieldId;

            /// <summary>
            /// This maps the Java field SDK_NET_SERVER_TYPES_DDNS.
            /// </summary>
            [Register ("SDK_NET_SERVER_TYPES_DDNS")]
            public static int SdkNetServerTypesDdns {
                get {
                    if (SDK_NET_SERVER_TYPES_DDNS_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_DDNS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_SERVER_TYPES_DDNS", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_SERVER_TYPES_DDNS_jfieldId);
                }
            }
            static IntPtr SDK_NET_SERVER_TYPES_DDNS_jfieldId;

            /// <summary>
            /// This maps the Java field SDK_NET_SERVER_TYPES_DHCP.
            /// </summary>
            [Register ("SDK_NET_SERVER_TYPES_DHCP")]
            public static int SdkNetServerTypesDhcp {
                get {
                    if (SDK_NET_SERVER_TYPES_DHCP_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_DHCP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_SERVER_TYPES_DHCP", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_SERVER_TYPES_DHCP_jfieldId);
                }
            }
            static IntPtr SDK_NET_SERVER_TYPES_DHCP_jfieldId;

            /// <summary>
            /// This maps the Java field SDK_NET_SERVER_TYPES_DNS.
            /// </summary>
            [Register ("SDK_NET_SERVER_TYPES_DNS")]
            public static int SdkNetServerTypesDns {
                get {
                    if (SDK_NET_SERVER_TYPES_DNS_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_DNS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_SERVER_TYPES_DNS", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_SERVER_TYPES_DNS_jfieldId);
                }
            }
            static IntPtr SDK_NET_SERVER_TYPES_DNS_jfieldId;

            /// <summary>
            /// This maps the Java field SDK_NET_SERVER_TYPES_EMAIL.
            /// </summary>
            [Register ("SDK_NET_SERVER_TYPES_EMAIL")]
            public static int SdkNetServerTypesEmail {
                get {
                    if (SDK_NET_SERVER_TYPES_EMAIL_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_SERVER_TYPES_EMAIL", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_SERVER_TYPES_EMAIL_jfieldId);
                }
            }
            static IntPtr SDK_NET_SERVER_TYPES_EMAIL_jfieldId;

            /// <summary>
            /// This maps the Java field SDK_NET_SERVER_TYPES_FTP.
            /// </summary>
            [Register ("SDK_NET_SERVER_TYPES_FTP")]
            public static int SdkNetServerTypesFtp {
                get {
                    if (SDK_NET_SERVER_TYPES_FTP_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_FTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_SERVER_TYPES_FTP", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_SERVER_TYPES_FTP_jfieldId);
                }
            }
            static IntPtr SDK_NET_SERVER_TYPES_FTP_jfieldId;

            /// <summary>
            /// This maps the Java field SDK_NET_SERVER_TYPES_GOD_EYE.
            /// </summary>
            [Register ("SDK_NET_SERVER_TYPES_GOD_EYE")]
            public static int SdkNetServerTypesGodEye {
                get {
                    if (SDK_NET_SERVER_TYPES_GOD_EYE_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_GOD_EYE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_SERVER_TYPES_GOD_EYE", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_SERVER_TYPES_GOD_EYE_jfieldId);
                }
            }
            static IntPtr SDK_NET_SERVER_TYPES_GOD_EYE_jfieldId;

            /// <summary>
            /// This maps the Java field SDK_NET_SERVER_TYPES_IPFILTER.
            /// </summary>
            [Register ("SDK_NET_SERVER_TYPES_IPFILTER")]
            public static int SdkNetServerTypesIpfilter {
                get {
                    if (SDK_NET_SERVER_TYPES_IPFILTER_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_IPFILTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_SERVER_TYPES_IPFILTER", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_SERVER_TYPES_IPFILTER_jfieldId);
                }
            }
            static IntPtr SDK_NET_SERVER_TYPES_IPFILTER_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetServerTypes']/field[@name='SDK_NET_SERVER_TYPES_IPV6']"
            [Register ("SDK_NET_SERVER_TYPES_IPV6")]
            public static int SdkNetServerTypesIpv6 {
                // This follows the same lookup-then-read order as the other server type
                // properties, ending at the IPV6 field.
                get {
                    if (SDK_NET_SERVER_TYPES_IPV6_jfieldId == IntPtr.Zero)
                        SDK_NET_SERVER_TYPES_IPV6_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_SERVER_TYPES_IPV6", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SDK_NET_SERVER_TYPES_IPV6_jfieldId);
                }
            }
            static IntPtr SDK_NET_SERVER_TYPES_IPV6_jfieldId;

			/// <summary>
			/// Each of these static IntPtr fields starts as IntPtr.Zero, the value the getters in
			/// this class treat as "not yet looked up". A getter added for one of these Java fields
			/// must test and store its own matching variable.
			/// </summary>
			static System.IntPtr SDK_NET_SERVER_TYPES_LOCALSDK_PLATFORM_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_MOBILE_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_MOBILWATCH_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_MONITOR_PLATFORM_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_MULTICAST_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_NAT_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_NETPLAT_MEGA_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_NETPLAT_SHISOU_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_NETPLAT_VVEYE_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_NETPLAT_XINWANG_jfieldId;

			/// <summary>
			/// This holds the JNI ID slot for the Java field SDK_NET_SERVER_TYPES_NET_KEYBOARD.
			/// </summary>
			static System.IntPtr SDK_NET_SERVER_TYPES_NET_KEYBOARD_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_NR_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_NTP_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_OPENVPN_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_PHONEMSG_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_PHONEMULTIMEDIAMSG_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_PLATFORM_GBEYES_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_PMS_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_PMS_V2_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_PPPOE_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_PROTOCOL_NAT_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_RTSP_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_SPVMN_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_TUTKIOTC_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_UPNP_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_VPN_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_WIFI_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPES_WIFI_MODE_jfieldId;

			/// <summary>
			/// These last three use the SDK_NET_SERVER_TYPE_ prefix without the S, as they stand.
			/// Any lookup string built for them must use that exact spelling.
			/// </summary>
			static System.IntPtr SDK_NET_SERVER_TYPE_KAICONG_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPE_PROTOCOL_MAC_jfieldId;

			static System.IntPtr SDK_NET_SERVER_TYPE_XMHEARTBEAT_jfieldId;
		}
    }
    #endregion
}
