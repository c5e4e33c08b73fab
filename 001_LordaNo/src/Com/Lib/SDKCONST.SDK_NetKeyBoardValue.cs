/*
 * Exposes int constants that live as static fields of a Java class, reading each one through JNI
 * when it is asked for. Each public property takes the same two steps. On first use it resolves a
 * JNI field ID against class_ref, using the Java field name and the descriptor "I", and caches it
 * in a private static IntPtr. On every read it then fetches the current int from the Java side
 * with that ID. The cached IDs start at IntPtr.Zero, which the getters treat as not yet resolved,
 * and are shared by all callers. The nested class is abstract with an internal constructor, so
 * outside code reaches it only through its static members.
 */
using System;
using Android.Runtime;


namespace Com.Lib
{
	public partial class SDKCONST : global::Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']"
		public abstract partial class SDK_NetKeyBoardValue : global::Java.Lang.Object
		{
			/// <summary>
			/// Cache for the JNI field ID of SDK_NET_KEY_0. IntPtr.Zero means it has not been
			/// looked up yet; once it is set, every later read of SdkNetKey0 reuses it.
			/// </summary>
			static IntPtr SDK_NET_KEY_0_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_0']"
			[global::Android.Runtime.Register("SDK_NET_KEY_0")]
			public static unsafe int SdkNetKey0 {
				// The int is not kept in managed code, so each access costs one JNI value read
				// after the first lookup. A caller that needs the value many times in a loop can
				// copy it to a local first.
				get {
					// The name-to-ID lookup runs only on the first read. If two threads race here,
					// both may call GetStaticFieldID, but both store the same ID, because a JNI
					// field ID stays fixed while its class is loaded.
					if (SDK_NET_KEY_0_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_0", "I");
					// Returns the int the Java field holds at the moment of the call. class_ref
					// must be the same class the ID was resolved against, or the ID has no
					// meaning.
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_0_jfieldId);
				}
			}
			
			/// <summary>
			/// Same cache pattern for SDK_NET_KEY_1. Each Java field has its own slot, so resolving
			/// one key never resolves another: reading SdkNetKey0 and then SdkNetKey1 costs two
			/// lookups plus two value reads.
			/// </summary>
			static IntPtr SDK_NET_KEY_1_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_1']"
			[global::Android.Runtime.Register("SDK_NET_KEY_1")]
			public static unsafe int SdkNetKey1 {
				get {
					// If GetStaticFieldID throws, the assignment never runs and the slot stays
					// IntPtr.Zero, so the next read of this property tries the lookup again.
					if (SDK_NET_KEY_1_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_1", "I");
					// Once the slot is non-zero, the lookup above is skipped and only this call
					// reaches the Java side.
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_1_jfieldId);
				}
			}
			
			/// <summary>
			/// Slots and properties follow the ordinal order of the Java names, so SDK_NET_KEY_10
			/// through SDK_NET_KEY_16 sit between SDK_NET_KEY_1 and SDK_NET_KEY_2. A key's position
			/// in this file says nothing about its value.
			/// </summary>
			static IntPtr SDK_NET_KEY_10_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_10']"
			[global::Android.Runtime.Register("SDK_NET_KEY_10")]
			public static unsafe int SdkNetKey10 {
				get {
					// The string passed here must match the Java field name exactly, including
					// case. The managed name SdkNetKey10 plays no part in the lookup.
					if (SDK_NET_KEY_10_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_10_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_10", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_10_jfieldId);
				}
			}
			
			/// <summary>
			/// Slot for SDK_NET_KEY_10PLUS. The name sorts right after SDK_NET_KEY_10 because that
			/// shorter name is its prefix, which is why it comes before SDK_NET_KEY_11.
			/// </summary>
			static IntPtr SDK_NET_KEY_10PLUS_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_10PLUS']"
			[global::Android.Runtime.Register("SDK_NET_KEY_10PLUS")]
			public static unsafe int SdkNetKey10plus {
				get {
					// The managed name SdkNetKey10plus differs in case from the Java name. Only
					// the string literal on the next line decides which Java field is read.
					if (SDK_NET_KEY_10PLUS_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_10PLUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_10PLUS", "I");
					// The "I" descriptor used at lookup and the GetStaticIntField call here must
					// agree, since both treat the field as a Java int. A Java field of another
					// type would need both calls changed together.
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_10PLUS_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_11_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_11']"
			[global::Android.Runtime.Register("SDK_NET_KEY_11")]
			public static unsafe int SdkNetKey11 {
				get {
					if (SDK_NET_KEY_11_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_11_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_11", "I");
					// The returned number is not checked. Whatever the Java field holds, including
					// zero or a negative value, is passed through unchanged.
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_11_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_12_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_12']"
			[global::Android.Runtime.Register("SDK_NET_KEY_12")]
			public static unsafe int SdkNetKey12 {
				get {
					// The guard tests only the slot for this key. The other slots keep whatever
					// state they already have, so keys resolve one at a time in the order callers
					// first touch them.
					if (SDK_NET_KEY_12_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_12_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_12", "I");
					// Results are not memoized. If the Java side ever assigned a new value to this
					// static, the next read here would return it.
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_12_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_13_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_13']"
			[global::Android.Runtime.Register("SDK_NET_KEY_13")]
			public static unsafe int SdkNetKey13 {
				get {
					// IntPtr.Zero works as the unresolved marker because a successful JNI field
					// lookup never yields a null ID.
					if (SDK_NET_KEY_13_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_13_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_13", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_13_jfieldId);
				}
			}
			
			/// <summary>
			/// Keys 13 through 16 repeat the same lookup-then-read sequence with no shared helper.
			/// A change to the access pattern has to be made in each property separately.
			/// </summary>
			static IntPtr SDK_NET_KEY_14_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_14']"
			[global::Android.Runtime.Register("SDK_NET_KEY_14")]
			public static unsafe int SdkNetKey14 {
				get {
					// First read of SdkNetKey14: the slot is IntPtr.Zero, so the lookup runs and
					// stores the ID, and the value read follows, making two JNI calls. A second
					// read finds a non-zero slot and makes one call.
					if (SDK_NET_KEY_14_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_14_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_14", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_14_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_15_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_15']"
			[global::Android.Runtime.Register("SDK_NET_KEY_15")]
			public static unsafe int SdkNetKey15 {
				get {
					// The lookup uses the class handle and name only, with no object, because
					// these are static Java fields; no Java instance has to exist for the read to
					// work.
					if (SDK_NET_KEY_15_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_15_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_15", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_15_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_16_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_16']"
			[global::Android.Runtime.Register("SDK_NET_KEY_16")]
			public static unsafe int SdkNetKey16 {
				get {
					if (SDK_NET_KEY_16_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_16_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_16", "I");
					// Calls go through class_ref for both lookup and read, so every property here
					// depends on that single class handle being valid when it is first used.
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_16_jfieldId);
				}
			}
			
			/// <summary>
			/// SDK_NET_KEY_2 comes after SDK_NET_KEY_16 because the character 2 sorts after 1 in
			/// ordinal order.
			/// </summary>
			static IntPtr SDK_NET_KEY_2_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_2']"
			[global::Android.Runtime.Register("SDK_NET_KEY_2")]
			public static unsafe int SdkNetKey2 {
				get {
					if (SDK_NET_KEY_2_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_2", "I");
					// Returns a plain int, not a C# const. Call sites can compare it with == or
					// test it in if chains, but cannot use it as a switch case label, since the
					// value is known only at run time.
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_2_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_3_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_3']"
			[global::Android.Runtime.Register("SDK_NET_KEY_3")]
			public static unsafe int SdkNetKey3 {
				get {
					if (SDK_NET_KEY_3_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_3", "I");
					// The value is read fresh from the Java side each time, so two reads of the
					// same key compare equal only as long as the Java field is unchanged between
					// them.
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_3_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_4_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_4']"
			[global::Android.Runtime.Register("SDK_NET_KEY_4")]
			public static unsafe int SdkNetKey4 {
				get {
					if (SDK_NET_KEY_4_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_4", "I");
					// Apart from its cache slot and name string, this getter is the same as every
					// other key getter in the class.
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_4_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_5_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_5']"
			[global::Android.Runtime.Register("SDK_NET_KEY_5")]
			public static unsafe int SdkNetKey5 {
				get {
					if (SDK_NET_KEY_5_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_5", "I");
					// The getter has no setter, so managed code can only read this Java static,
					// never write it.
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_5_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_6_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_6']"
			[global::Android.Runtime.Register("SDK_NET_KEY_6")]
			public static unsafe int SdkNetKey6 {
				get {
					if (SDK_NET_KEY_6_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_6_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_6", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_6_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_7_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_7']"
			[global::Android.Runtime.Register("SDK_NET_KEY_7")]
			public static unsafe int SdkNetKey7 {
				get {
					if (SDK_NET_KEY_7_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_7_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_7", "I");
					// Each digit key reads its own Java field. Nothing in this code derives one
					// key's value from another, such as adding an offset to SdkNetKey0.
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_7_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_8_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_8']"
			[global::Android.Runtime.Register("SDK_NET_KEY_8")]
			public static unsafe int SdkNetKey8 {
				get {
					if (SDK_NET_KEY_8_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_8", "I");
					// Like the other getters, this returns the raw JNI int without mapping it to
					// an enum or range.
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_8_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_9_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_9']"
			[global::Android.Runtime.Register("SDK_NET_KEY_9")]
			public static unsafe int SdkNetKey9 {
				get {
					if (SDK_NET_KEY_9_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_9_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_9", "I");
					// Last of the digit-named keys. The letter-named keys below use the same
					// lookup; only the field name string differs.
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_9_jfieldId);
				}
			}
			
			/// <summary>
			/// Letter-named keys start here and keep the same ordinal sorting, beginning with ADDR
			/// and ALARM.
			/// </summary>
			static IntPtr SDK_NET_KEY_ADDR_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_ADDR']"
			[global::Android.Runtime.Register("SDK_NET_KEY_ADDR")]
			public static unsafe int SdkNetKeyAddr {
				get {
					if (SDK_NET_KEY_ADDR_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_ADDR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_ADDR", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_ADDR_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_ALARM_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_ALARM']"
			[global::Android.Runtime.Register("SDK_NET_KEY_ALARM")]
			public static unsafe int SdkNetKeyAlarm {
				get {
					// A Java class without a field of this name and int type fails at this key's
					// first access, not before, because no field is resolved until its own getter
					// runs.
					if (SDK_NET_KEY_ALARM_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_ALARM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_ALARM", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_ALARM_jfieldId);
				}
			}
			
			/// <summary>
			/// Slot for SDK_NET_KEY_AUTOPAN. Resolving it leaves the AUTOSCAN and AUTOTOUR slots at
			/// IntPtr.Zero until those properties are read.
			/// </summary>
			static IntPtr SDK_NET_KEY_AUTOPAN_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_AUTOPAN']"
			[global::Android.Runtime.Register("SDK_NET_KEY_AUTOPAN")]
			public static unsafe int SdkNetKeyAutopan {
				get {
					if (SDK_NET_KEY_AUTOPAN_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_AUTOPAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_AUTOPAN", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_AUTOPAN_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_AUTOSCAN_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_AUTOSCAN']"
			[global::Android.Runtime.Register("SDK_NET_KEY_AUTOSCAN")]
			public static unsafe int SdkNetKeyAutoscan {
				get {
					// The lookup matches the whole name, so this resolves only the
					// SDK_NET_KEY_AUTOSCAN field, never a neighbour with a shared prefix.
					if (SDK_NET_KEY_AUTOSCAN_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_AUTOSCAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_AUTOSCAN", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_AUTOSCAN_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_AUTOTOUR_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_AUTOTOUR']"
			[global::Android.Runtime.Register("SDK_NET_KEY_AUTOTOUR")]
			public static unsafe int SdkNetKeyAutotour {
				get {
					if (SDK_NET_KEY_AUTOTOUR_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_AUTOTOUR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_AUTOTOUR", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_AUTOTOUR_jfieldId);
				}
			}
			
			/// <summary>
			/// SDK_NET_KEY_BACK and SDK_NET_KEY_BACKUP are separate Java fields with separate
			/// slots. BACK sorts first because it is a prefix of BACKUP.
			/// </summary>
			static IntPtr SDK_NET_KEY_BACK_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_BACK']"
			[global::Android.Runtime.Register("SDK_NET_KEY_BACK")]
			public static unsafe int SdkNetKeyBack {
				get {
					if (SDK_NET_KEY_BACK_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_BACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_BACK", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_BACK_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_BACKUP_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_BACKUP']"
			[global::Android.Runtime.Register("SDK_NET_KEY_BACKUP")]
			public static unsafe int SdkNetKeyBackup {
				get {
					// Because the full name is matched, a mistyped literal here, such as one
					// dropping the UP suffix, would silently read SDK_NET_KEY_BACK instead.
					if (SDK_NET_KEY_BACKUP_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_BACKUP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_BACKUP", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_BACKUP_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_BRUSH_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_BRUSH']"
			[global::Android.Runtime.Register("SDK_NET_KEY_BRUSH")]
			public static unsafe int SdkNetKeyBrush {
				get {
					if (SDK_NET_KEY_BRUSH_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_BRUSH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_BRUSH", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_BRUSH_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_DIGIT_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_DIGIT']"
			[global::Android.Runtime.Register("SDK_NET_KEY_DIGIT")]
			public static unsafe int SdkNetKeyDigit {
				get {
					if (SDK_NET_KEY_DIGIT_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_DIGIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_DIGIT", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_DIGIT_jfieldId);
				}
			}
			
			/// <summary>
			/// Slot for SDK_NET_KEY_DOWN. It is cached and read independently of the SDK_NET_KEY_UP
			/// field declared further down.
			/// </summary>
			static IntPtr SDK_NET_KEY_DOWN_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_DOWN']"
			[global::Android.Runtime.Register("SDK_NET_KEY_DOWN")]
			public static unsafe int SdkNetKeyDown {
				get {
					if (SDK_NET_KEY_DOWN_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_DOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_DOWN", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_DOWN_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_DPRESET_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_DPRESET']"
			[global::Android.Runtime.Register("SDK_NET_KEY_DPRESET")]
			public static unsafe int SdkNetKeyDpreset {
				get {
					if (SDK_NET_KEY_DPRESET_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_DPRESET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_DPRESET", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_DPRESET_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_ESC_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_ESC']"
			[global::Android.Runtime.Register("SDK_NET_KEY_ESC")]
			public static unsafe int SdkNetKeyEsc {
				get {
					if (SDK_NET_KEY_ESC_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_ESC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_ESC", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_ESC_jfieldId);
				}
			}
			
			/// <summary>
			/// Slot for SDK_NET_KEY_FAST, resolved on its own first read like every other key.
			/// </summary>
			static IntPtr SDK_NET_KEY_FAST_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_FAST']"
			[global::Android.Runtime.Register("SDK_NET_KEY_FAST")]
			public static unsafe int SdkNetKeyFast {
				get {
					if (SDK_NET_KEY_FAST_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_FAST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_FAST", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_FAST_jfieldId);
				}
			}
			
			/// <summary>
			/// FOCUS_FAR and FOCUS_NEAR are two distinct fields. Reading one neither resolves nor
			/// reads the other.
			/// </summary>
			static IntPtr SDK_NET_KEY_FOCUS_FAR_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_FOCUS_FAR']"
			[global::Android.Runtime.Register("SDK_NET_KEY_FOCUS_FAR")]
			public static unsafe int SdkNetKeyFocusFar {
				get {
					if (SDK_NET_KEY_FOCUS_FAR_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_FOCUS_FAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_FOCUS_FAR", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_FOCUS_FAR_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_FOCUS_NEAR_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_FOCUS_NEAR']"
			[global::Android.Runtime.Register("SDK_NET_KEY_FOCUS_NEAR")]
			public static unsafe int SdkNetKeyFocusNear {
				get {
					if (SDK_NET_KEY_FOCUS_NEAR_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_FOCUS_NEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_FOCUS_NEAR", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_FOCUS_NEAR_jfieldId);
				}
			}
			
			/// <summary>
			/// SDK_NET_KEY_FUNC, SDK_NET_KEY_FUNC_A and SDK_NET_KEY_FUNC_B follow the prefix rule,
			/// with the shorter name first, and each has its own cached ID.
			/// </summary>
			static IntPtr SDK_NET_KEY_FUNC_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_FUNC']"
			[global::Android.Runtime.Register("SDK_NET_KEY_FUNC")]
			public static unsafe int SdkNetKeyFunc {
				get {
					if (SDK_NET_KEY_FUNC_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_FUNC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_FUNC", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_FUNC_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_FUNC_A_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_FUNC_A']"
			[global::Android.Runtime.Register("SDK_NET_KEY_FUNC_A")]
			public static unsafe int SdkNetKeyFuncA {
				get {
					// The literal includes the _A suffix. Without it the lookup would resolve
					// SDK_NET_KEY_FUNC, the field whose name is its prefix, and return that value.
					if (SDK_NET_KEY_FUNC_A_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_FUNC_A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_FUNC_A", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_FUNC_A_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_FUNC_B_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_FUNC_B']"
			[global::Android.Runtime.Register("SDK_NET_KEY_FUNC_B")]
			public static unsafe int SdkNetKeyFuncB {
				get {
					if (SDK_NET_KEY_FUNC_B_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_FUNC_B_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_FUNC_B", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_FUNC_B_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_GPRESET_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_GPRESET']"
			[global::Android.Runtime.Register("SDK_NET_KEY_GPRESET")]
			public static unsafe int SdkNetKeyGpreset {
				get {
					if (SDK_NET_KEY_GPRESET_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_GPRESET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_GPRESET", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_GPRESET_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_INFO_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_INFO']"
			[global::Android.Runtime.Register("SDK_NET_KEY_INFO")]
			public static unsafe int SdkNetKeyInfo {
				get {
					if (SDK_NET_KEY_INFO_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_INFO", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_INFO_jfieldId);
				}
			}
			
			/// <summary>
			/// IRIS_LARGE and IRIS_SMALL are resolved and read separately, each through its own
			/// slot.
			/// </summary>
			static IntPtr SDK_NET_KEY_IRIS_LARGE_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_IRIS_LARGE']"
			[global::Android.Runtime.Register("SDK_NET_KEY_IRIS_LARGE")]
			public static unsafe int SdkNetKeyIrisLarge {
				get {
					if (SDK_NET_KEY_IRIS_LARGE_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_IRIS_LARGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_IRIS_LARGE", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_IRIS_LARGE_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_IRIS_SMALL_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_IRIS_SMALL']"
			[global::Android.Runtime.Register("SDK_NET_KEY_IRIS_SMALL")]
			public static unsafe int SdkNetKeyIrisSmall {
				get {
					if (SDK_NET_KEY_IRIS_SMALL_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_IRIS_SMALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_IRIS_SMALL", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_IRIS_SMALL_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_LEFT_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_LEFT']"
			[global::Android.Runtime.Register("SDK_NET_KEY_LEFT")]
			public static unsafe int SdkNetKeyLeft {
				get {
					if (SDK_NET_KEY_LEFT_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_LEFT", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_LEFT_jfieldId);
				}
			}
			
			/// <summary>
			/// SDK_NET_KEY_LIGHT follows SDK_NET_KEY_LEFT because E sorts before I.
			/// </summary>
			static IntPtr SDK_NET_KEY_LIGHT_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_LIGHT']"
			[global::Android.Runtime.Register("SDK_NET_KEY_LIGHT")]
			public static unsafe int SdkNetKeyLight {
				get {
					if (SDK_NET_KEY_LIGHT_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_LIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_LIGHT", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_LIGHT_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_MENU_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_MENU']"
			[global::Android.Runtime.Register("SDK_NET_KEY_MENU")]
			public static unsafe int SdkNetKeyMenu {
				get {
					if (SDK_NET_KEY_MENU_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_MENU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_MENU", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_MENU_jfieldId);
				}
			}
			
			/// <summary>
			/// Slot for SDK_NET_KEY_NEXT, filled on the first read of SdkNetKeyNext and kept for
			/// the life of the process.
			/// </summary>
			static IntPtr SDK_NET_KEY_NEXT_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_NEXT']"
			[global::Android.Runtime.Register("SDK_NET_KEY_NEXT")]
			public static unsafe int SdkNetKeyNext {
				get {
					if (SDK_NET_KEY_NEXT_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_NEXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_NEXT", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_NEXT_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_PATTERN_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_PATTERN']"
			[global::Android.Runtime.Register("SDK_NET_KEY_PATTERN")]
			public static unsafe int SdkNetKeyPattern {
				get {
					if (SDK_NET_KEY_PATTERN_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_PATTERN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_PATTERN", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_PATTERN_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_PAUSE_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_PAUSE']"
			[global::Android.Runtime.Register("SDK_NET_KEY_PAUSE")]
			public static unsafe int SdkNetKeyPause {
				get {
					if (SDK_NET_KEY_PAUSE_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_PAUSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_PAUSE", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_PAUSE_jfieldId);
				}
			}
			
			/// <summary>
			/// SDK_NET_KEY_PGDN sorts before SDK_NET_KEY_PGUP because D comes before U. The two
			/// keys share no state.
			/// </summary>
			static IntPtr SDK_NET_KEY_PGDN_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_PGDN']"
			[global::Android.Runtime.Register("SDK_NET_KEY_PGDN")]
			public static unsafe int SdkNetKeyPgdn {
				get {
					if (SDK_NET_KEY_PGDN_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_PGDN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_PGDN", "I");
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_PGDN_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_PGUP_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SDKCONST.SDK_NetKeyBoardValue']/field[@name='SDK_NET_KEY_PGUP']"
			[global::Android.Runtime.Register("SDK_NET_KEY_PGUP")]
			public static unsafe int SdkNetKeyPgup {
				get {
					if (SDK_NET_KEY_PGUP_jfieldId == IntPtr.Zero)
						SDK_NET_KEY_PGUP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_NET_KEY_PGUP", "I");
					// Last getter in the class. Its behaviour on a failed lookup or a repeated
					// read is the same as for SdkNetKey0 at the top.
					return JNIEnv.GetStaticIntField (class_ref, SDK_NET_KEY_PGUP_jfieldId);
				}
			}
			
			static IntPtr SDK_NET_KEY_PLAY_jfieldId;
			
			static IntPtr SDK_NET_KEY_PREV_jfieldId;
			
			static IntPtr SDK_NET_KEY_PTZ_jfieldId;
			
			static IntPtr SDK_NET_KEY_REC_jfieldId;
			
			static IntPtr SDK_NET_KEY_RET_jfieldId;
			
			static IntPtr SDK_NET_KEY_RIGHT_jfieldId;
			
			static IntPtr SDK_NET_KEY_SEARCH_jfieldId;
			
			static IntPtr SDK_NET_KEY_SHIFT_jfieldId;
			
			static IntPtr SDK_NET_KEY_SHUT_jfieldId;
			
			static IntPtr SDK_NET_KEY_SLOW_jfieldId;
			
			static IntPtr SDK_NET_KEY_SPLIT_jfieldId;
			
			static IntPtr SDK_NET_KEY_SPLIT1_jfieldId;
			
			static IntPtr SDK_NET_KEY_SPLIT16_jfieldId;
			
			static IntPtr SDK_NET_KEY_SPLIT25_jfieldId;
			
			static IntPtr SDK_NET_KEY_SPLIT36_jfieldId;
			
			static IntPtr SDK_NET_KEY_SPLIT4_jfieldId;
			
			static IntPtr SDK_NET_KEY_SPLIT8_jfieldId;
			
			static IntPtr SDK_NET_KEY_SPLIT9_jfieldId;
			
			static IntPtr SDK_NET_KEY_SPRESET_jfieldId;
			
			static IntPtr SDK_NET_KEY_STOP_jfieldId;
			
			static IntPtr SDK_NET_KEY_TELE_jfieldId;
			
			static IntPtr SDK_NET_KEY_UP_jfieldId;
			
			static IntPtr SDK_NET_KEY_WIDE_jfieldId;
			
			static IntPtr arg0_jfieldId;
			
			static IntPtr arg2_jfieldId;
			
			static IntPtr arg3_jfieldId;
			
			static IntPtr arg4_jfieldId;
			
			static IntPtr arg5_jfieldId;
			
			/// <summary>
			/// The internal constructor, together with abstract, keeps code outside this assembly
			/// from creating or deriving from the type, so it acts only as a holder for the static
			/// getters above.
			/// </summary>
			internal SDK_NetKeyBoardValue () {}
			
			
		}
	}
}
