/*
 * Mirrors the int fields of the Java class com/lib/ECONFIG into managed code so C# callers can
 * read them by name. Most members are static properties that resolve a JNI field ID on first use,
 * keep it in a matching static IntPtr, and then read the Java static int afresh on every access.
 * Index is the only property that can also write its Java field. A handful of values are C#
 * constants fixed at build time that never touch Java. Every lookup goes through class_ref, which
 * keeps the Java class handle in java_class_handle; the two constructors either wrap an existing
 * Java object or create a new one through its no-argument Java constructor.
 */
using System;
using Android.Runtime;

namespace Com.Lib
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']"
	[global::Android.Runtime.Register ("com/lib/ECONFIG", DoNotGenerateAcw=true)]
	public class ECONFIG : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_AHD_ENCODE_L']"
		[Register ("ABILITY_AHD_ENCODE_L")]
		public static int AbilityAhdEncodeL {
			// Every int property from here on follows one pattern: resolve the field ID on first
			// use, keep it, and fetch the live Java value on each read. Three reads of
			// AbilityAhdEncodeL make one GetStaticFieldID call and three GetStaticIntField calls.
			get {
				// Static IntPtr fields start at IntPtr.Zero, and a resolved JNI field ID is never
				// zero, so zero here means the lookup has not yet succeeded.
				if (ABILITY_AHD_ENCODE_L_jfieldId == IntPtr.Zero)
					ABILITY_AHD_ENCODE_L_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_AHD_ENCODE_L", "I");
				// The "I" in the lookup above is the JNI signature for a Java int. If the Java
				// field were renamed or declared with another type, the lookup would fail with a
				// Java NoSuchFieldError and this read would not be reached.
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_AHD_ENCODE_L_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_ANALYZEABILITY']"
		[Register ("ABILITY_ANALYZEABILITY")]
		public static int AbilityAnalyzeability {
			get {
				// Whichever property makes the first field lookup through this class, that lookup
				// lets the JVM initialize com/lib/ECONFIG if it is not yet initialized. Java
				// static initializers can therefore run during that first read.
				if (ABILITY_ANALYZEABILITY_jfieldId == IntPtr.Zero)
					ABILITY_ANALYZEABILITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_ANALYZEABILITY", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_ANALYZEABILITY_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_BLIND_FUNC']"
		[Register ("ABILITY_BLIND_FUNC")]
		public static int AbilityBlindFunc {
			// AbilityBlindFunc is a run-time value, not a C# constant. It cannot be used as a
			// switch case label or to initialize a const, so compare it with if statements
			// instead.
			get {
				if (ABILITY_BLIND_FUNC_jfieldId == IntPtr.Zero)
					ABILITY_BLIND_FUNC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_BLIND_FUNC", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_BLIND_FUNC_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_CAMERA']"
		[Register ("ABILITY_CAMERA")]
		public static int AbilityCamera {
			get {
				if (ABILITY_CAMERA_jfieldId == IntPtr.Zero)
					ABILITY_CAMERA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_CAMERA", "I");
				// No managed copy of the value is kept. If Java code changes ABILITY_CAMERA, the
				// next read returns the new number.
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_CAMERA_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_CARSTATUSNUM']"
		[Register ("ABILITY_CARSTATUSNUM")]
		public static int AbilityCarstatusnum {
			get {
				// Two threads reading for the first time may both see zero and both call
				// GetStaticFieldID. Each stores an ID for the same Java field, so the duplicate
				// costs only an extra lookup.
				if (ABILITY_CARSTATUSNUM_jfieldId == IntPtr.Zero)
					ABILITY_CARSTATUSNUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_CARSTATUSNUM", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_CARSTATUSNUM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_COMMPRO']"
		[Register ("ABILITY_COMMPRO")]
		public static int AbilityCommpro {
			// ABILITY_COMMPRO_jfieldId belongs to this getter alone; no other property reads or
			// writes it.
			get {
				if (ABILITY_COMMPRO_jfieldId == IntPtr.Zero)
					ABILITY_COMMPRO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_COMMPRO", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_COMMPRO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_DDNS_SERVER']"
		[Register ("ABILITY_DDNS_SERVER")]
		public static int AbilityDdnsServer {
			// On the first read class_ref is evaluated twice, once for the lookup and once for the
			// fetch; on later reads it is evaluated once. Each time it returns the handle kept in
			// java_class_handle.
			get {
				if (ABILITY_DDNS_SERVER_jfieldId == IntPtr.Zero)
					ABILITY_DDNS_SERVER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_DDNS_SERVER", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_DDNS_SERVER_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_DECODE_DELEY']"
		[Register ("ABILITY_DECODE_DELEY")]
		public static int AbilityDecodeDeley {
			get {
				// "ABILITY_DECODE_DELEY" must match the Java declaration character for character,
				// because JNI neither corrects nor folds names. Changing it here without changing
				// Java makes this lookup fail.
				if (ABILITY_DECODE_DELEY_jfieldId == IntPtr.Zero)
					ABILITY_DECODE_DELEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_DECODE_DELEY", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_DECODE_DELEY_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_DIMEN_CODE']"
		[Register ("ABILITY_DIMEN_CODE")]
		public static int AbilityDimenCode {
			// Reading this property needs no ECONFIG instance. The static field is reached through
			// the class handle alone, and no constructor runs.
			get {
				if (ABILITY_DIMEN_CODE_jfieldId == IntPtr.Zero)
					ABILITY_DIMEN_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_DIMEN_CODE", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_DIMEN_CODE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_ENC_STATICPARAM']"
		[Register ("ABILITY_ENC_STATICPARAM")]
		public static int AbilityEncStaticparam {
			// ABILITY_ENC_STATICPARAM is a different Java field from ENCODE_STATICPARAM, which
			// EncodeStaticparam reads. Each has its own cache and lookup, so their values need not
			// match.
			get {
				if (ABILITY_ENC_STATICPARAM_jfieldId == IntPtr.Zero)
					ABILITY_ENC_STATICPARAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_ENC_STATICPARAM", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_ENC_STATICPARAM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_LANG']"
		[Register ("ABILITY_LANG")]
		public static int AbilityLang {
			// AbilityLang and AbilityLanglist reach two separate Java fields, and resolving one ID
			// does nothing for the other.
			get {
				if (ABILITY_LANG_jfieldId == IntPtr.Zero)
					ABILITY_LANG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_LANG", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_LANG_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_LANGLIST']"
		[Register ("ABILITY_LANGLIST")]
		public static int AbilityLanglist {
			get {
				if (ABILITY_LANGLIST_jfieldId == IntPtr.Zero)
					ABILITY_LANGLIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_LANGLIST", "I");
				// The int passes straight through with no range check or conversion. A Java int
				// and a C# int are both 32-bit signed, so every value the field can hold fits.
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_LANGLIST_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_MAX_PRE_RECORD']"
		[Register ("ABILITY_MAX_PRE_RECORD")]
		public static int AbilityMaxPreRecord {
			get {
				// Nothing in this class resets ABILITY_MAX_PRE_RECORD_jfieldId, so once resolved
				// the ID is reused for the rest of the process while the Java class stays loaded.
				if (ABILITY_MAX_PRE_RECORD_jfieldId == IntPtr.Zero)
					ABILITY_MAX_PRE_RECORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_MAX_PRE_RECORD", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_MAX_PRE_RECORD_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_MOTION_FUNC']"
		[Register ("ABILITY_MOTION_FUNC")]
		public static int AbilityMotionFunc {
			// Even with the ID cached, each access crosses into the JVM. In a tight loop, read
			// AbilityMotionFunc once into a local.
			get {
				if (ABILITY_MOTION_FUNC_jfieldId == IntPtr.Zero)
					ABILITY_MOTION_FUNC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_MOTION_FUNC", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_MOTION_FUNC_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_NETORDER']"
		[Register ("ABILITY_NETORDER")]
		public static int AbilityNetorder {
			// ABILITY_NETORDER is not the same field as NET_ORDER, which NetOrder reads further
			// down. The two properties share nothing except class_ref.
			get {
				if (ABILITY_NETORDER_jfieldId == IntPtr.Zero)
					ABILITY_NETORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_NETORDER", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_NETORDER_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_NET_KEYBOARD']"
		[Register ("ABILITY_NET_KEYBOARD")]
		public static int AbilityNetKeyboard {
			// AbilityNetKeyboard reads ABILITY_NET_KEYBOARD, while NetKeyboard reads NET_KEYBOARD
			// through its own cached ID.
			get {
				if (ABILITY_NET_KEYBOARD_jfieldId == IntPtr.Zero)
					ABILITY_NET_KEYBOARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_NET_KEYBOARD", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_NET_KEYBOARD_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_ONVIF_SUB_PROTOCOL']"
		[Register ("ABILITY_ONVIF_SUB_PROTOCOL")]
		public static int AbilityOnvifSubProtocol {
			get {
				// If GetStaticFieldID throws, the assignment below never happens and the cache
				// stays zero. The next read of AbilityOnvifSubProtocol then tries the lookup
				// again.
				if (ABILITY_ONVIF_SUB_PROTOCOL_jfieldId == IntPtr.Zero)
					ABILITY_ONVIF_SUB_PROTOCOL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_ONVIF_SUB_PROTOCOL", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_ONVIF_SUB_PROTOCOL_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_PTZCONTROL']"
		[Register ("ABILITY_PTZCONTROL")]
		public static int AbilityPtzcontrol {
			// AbilityPtzcontrol and AbilityPtzpro differ only in the Java name they look up, and
			// each keeps its own ID.
			get {
				if (ABILITY_PTZCONTROL_jfieldId == IntPtr.Zero)
					ABILITY_PTZCONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_PTZCONTROL", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_PTZCONTROL_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_PTZPRO']"
		[Register ("ABILITY_PTZPRO")]
		public static int AbilityPtzpro {
			get {
				if (ABILITY_PTZPRO_jfieldId == IntPtr.Zero)
					ABILITY_PTZPRO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_PTZPRO", "I");
				// JNI addresses a static field by class and field ID together, which is why
				// class_ref is passed again alongside the cached ID.
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_PTZPRO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_SERIALNO']"
		[Register ("ABILITY_SERIALNO")]
		public static int AbilitySerialno {
			// There is no setter, so C# code can only read ABILITY_SERIALNO; an assignment to
			// AbilitySerialno does not compile.
			get {
				if (ABILITY_SERIALNO_jfieldId == IntPtr.Zero)
					ABILITY_SERIALNO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_SERIALNO", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_SERIALNO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_SUPPORT_EXTSTREAM']"
		[Register ("ABILITY_SUPPORT_EXTSTREAM")]
		public static int AbilitySupportExtstream {
			// The managed name drops the underscores of ABILITY_SUPPORT_EXTSTREAM. Only the string
			// and the "I" signature reach JNI, so the string must keep the Java form.
			get {
				if (ABILITY_SUPPORT_EXTSTREAM_jfieldId == IntPtr.Zero)
					ABILITY_SUPPORT_EXTSTREAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_SUPPORT_EXTSTREAM", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_SUPPORT_EXTSTREAM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_SYSFUNC']"
		[Register ("ABILITY_SYSFUNC")]
		public static int AbilitySysfunc {
			// After the first read, the check below is a single pointer comparison. One hundred
			// reads of AbilitySysfunc make 1 lookup and 100 field fetches.
			get {
				if (ABILITY_SYSFUNC_jfieldId == IntPtr.Zero)
					ABILITY_SYSFUNC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_SYSFUNC", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_SYSFUNC_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_TALK']"
		[Register ("ABILITY_TALK")]
		public static int AbilityTalk {
			get {
				if (ABILITY_TALK_jfieldId == IntPtr.Zero)
					ABILITY_TALK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_TALK", "I");
				// The result is whatever ABILITY_TALK holds at the moment of the call, including
				// any value assigned during Java's static initialization of the class.
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_TALK_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_VGARESOLUTION']"
		[Register ("ABILITY_VGARESOLUTION")]
		public static int AbilityVgaresolution {
			get {
				// The cache write below is a plain store with no lock and no volatile. The pattern
				// relies on every thread arriving at an ID for the same field.
				if (ABILITY_VGARESOLUTION_jfieldId == IntPtr.Zero)
					ABILITY_VGARESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_VGARESOLUTION", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_VGARESOLUTION_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILITY_VSTD']"
		[Register ("ABILITY_VSTD")]
		public static int AbilityVstd {
			// ABILITY_VSTD here and CFG_ABILITY_VSTD in CfgAbilityVstd are different Java fields,
			// read through different caches.
			get {
				if (ABILITY_VSTD_jfieldId == IntPtr.Zero)
					ABILITY_VSTD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILITY_VSTD", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILITY_VSTD_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ABILTY_ENCODE']"
		[Register ("ABILTY_ENCODE")]
		public static int AbiltyEncode {
			get {
				// The Java field is named ABILTY_ENCODE, and both the lookup string and the
				// managed name follow that spelling. Changing only the string to another spelling
				// would break the lookup.
				if (ABILTY_ENCODE_jfieldId == IntPtr.Zero)
					ABILTY_ENCODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABILTY_ENCODE", "I");
				return JNIEnv.GetStaticIntField (class_ref, ABILTY_ENCODE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ADD_GROUP']"
		[Register ("ADD_GROUP")]
		public static int AddGroup {
			// AddGroup, ModifyGroup and DeleteGroup each read their own Java int, and nothing in
			// this class relates the three numbers.
			get {
				if (ADD_GROUP_jfieldId == IntPtr.Zero)
					ADD_GROUP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ADD_GROUP", "I");
				return JNIEnv.GetStaticIntField (class_ref, ADD_GROUP_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ADD_USER']"
		[Register ("ADD_USER")]
		public static int AddUser {
			// The getter only returns the number stored in ADD_USER; reading it performs no other
			// action.
			get {
				if (ADD_USER_jfieldId == IntPtr.Zero)
					ADD_USER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ADD_USER", "I");
				return JNIEnv.GetStaticIntField (class_ref, ADD_USER_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ALARM_CENTER']"
		[Register ("ALARM_CENTER")]
		public static int AlarmCenter {
			// The first property read in a process pays for the class lookup inside class_ref as
			// well as its own field lookup. Later properties pay only for their own field lookup.
			get {
				if (ALARM_CENTER_jfieldId == IntPtr.Zero)
					ALARM_CENTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALARM_CENTER", "I");
				return JNIEnv.GetStaticIntField (class_ref, ALARM_CENTER_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ALARM_IN']"
		[Register ("ALARM_IN")]
		public static int AlarmIn {
			// ALARM_IN_jfieldId is declared among the other caches at the end of the class, and
			// only this getter ties it to ALARM_IN.
			get {
				if (ALARM_IN_jfieldId == IntPtr.Zero)
					ALARM_IN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALARM_IN", "I");
				return JNIEnv.GetStaticIntField (class_ref, ALARM_IN_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ALARM_OUT']"
		[Register ("ALARM_OUT")]
		public static int AlarmOut {
			get {
				if (ALARM_OUT_jfieldId == IntPtr.Zero)
					ALARM_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALARM_OUT", "I");
				// The read sits outside any try block, so an exception raised by the JNI call
				// reaches the caller unchanged.
				return JNIEnv.GetStaticIntField (class_ref, ALARM_OUT_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='AUTO']"
		[Register ("AUTO")]
		public static int Auto {
			// C# callers write ECONFIG.Auto, but JNI never sees that name, only the string "AUTO".
			get {
				if (AUTO_jfieldId == IntPtr.Zero)
					AUTO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTO", "I");
				return JNIEnv.GetStaticIntField (class_ref, AUTO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='BUGINFO']"
		[Register ("BUGINFO")]
		public static int Buginfo {
			// Buginfo and Buginfosave read BUGINFO and BUGINFOSAVE through separate lookups. JNI
			// compares whole names, so one name being a prefix of the other has no effect.
			get {
				if (BUGINFO_jfieldId == IntPtr.Zero)
					BUGINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BUGINFO", "I");
				return JNIEnv.GetStaticIntField (class_ref, BUGINFO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='BUGINFOSAVE']"
		[Register ("BUGINFOSAVE")]
		public static int Buginfosave {
			get {
				if (BUGINFOSAVE_jfieldId == IntPtr.Zero)
					BUGINFOSAVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BUGINFOSAVE", "I");
				return JNIEnv.GetStaticIntField (class_ref, BUGINFOSAVE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='C7_PLATFORM']"
		[Register ("C7_PLATFORM")]
		public static int C7Platform {
			// The lookup keeps the underscore in C7_PLATFORM, even though the managed name
			// C7Platform removes it.
			get {
				if (C7_PLATFORM_jfieldId == IntPtr.Zero)
					C7_PLATFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "C7_PLATFORM", "I");
				return JNIEnv.GetStaticIntField (class_ref, C7_PLATFORM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CAMERA']"
		[Register ("CAMERA")]
		public static int Camera {
			// Camera reads CAMERA and AbilityCamera reads ABILITY_CAMERA; the two values are
			// independent.
			get {
				if (CAMERA_jfieldId == IntPtr.Zero)
					CAMERA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAMERA", "I");
				return JNIEnv.GetStaticIntField (class_ref, CAMERA_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CARPLATE']"
		[Register ("CARPLATE")]
		public static int Carplate {
			// Because Carplate is computed at run time, it cannot be an attribute argument or a
			// default parameter value, since C# requires constants there.
			get {
				if (CARPLATE_jfieldId == IntPtr.Zero)
					CARPLATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CARPLATE", "I");
				return JNIEnv.GetStaticIntField (class_ref, CARPLATE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CAR_INPUT_EXCHANGE']"
		[Register ("CAR_INPUT_EXCHANGE")]
		public static int CarInputExchange {
			get {
				// The ID stored below was obtained against class_ref, and it is only ever passed
				// back together with that same class handle.
				if (CAR_INPUT_EXCHANGE_jfieldId == IntPtr.Zero)
					CAR_INPUT_EXCHANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAR_INPUT_EXCHANGE", "I");
				return JNIEnv.GetStaticIntField (class_ref, CAR_INPUT_EXCHANGE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CATCHPIC']"
		[Register ("CATCHPIC")]
		public static int Catchpic {
			// If com/lib/ECONFIG cannot be found, the failure comes from class_ref before the name
			// CATCHPIC is looked up.
			get {
				if (CATCHPIC_jfieldId == IntPtr.Zero)
					CATCHPIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CATCHPIC", "I");
				return JNIEnv.GetStaticIntField (class_ref, CATCHPIC_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_3G_STATUS']"
		[Register ("CFG_3G_STATUS")]
		public static int Cfg3gStatus {
			get {
				// The lookup string keeps the Java spelling CFG_3G_STATUS, upper-case G included.
				// JNI names are case-sensitive, so the managed spelling Cfg3gStatus cannot be used
				// there.
				if (CFG_3G_STATUS_jfieldId == IntPtr.Zero)
					CFG_3G_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_3G_STATUS", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_3G_STATUS_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_ABILITY_VSTD']"
		[Register ("CFG_ABILITY_VSTD")]
		public static int CfgAbilityVstd {
			// CFG_ABILITY_VSTD_jfieldId caches this lookup and is independent of
			// ABILITY_VSTD_jfieldId.
			get {
				if (CFG_ABILITY_VSTD_jfieldId == IntPtr.Zero)
					CFG_ABILITY_VSTD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_ABILITY_VSTD", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_ABILITY_VSTD_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_APP_DOWN_LINK']"
		[Register ("CFG_APP_DOWN_LINK")]
		public static int CfgAppDownLink {
			// Two reads within one method can return different numbers if Java changes
			// CFG_APP_DOWN_LINK between them. Read the value once into a local when one value must
			// hold across a block.
			get {
				if (CFG_APP_DOWN_LINK_jfieldId == IntPtr.Zero)
					CFG_APP_DOWN_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_APP_DOWN_LINK", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_APP_DOWN_LINK_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_ARM']"
		[Register ("CFG_ARM")]
		public static int CfgArm {
			// CfgArm and CfgAutoArm read CFG_ARM and CFG_AUTO_ARM, and they share nothing but the
			// class handle.
			get {
				if (CFG_ARM_jfieldId == IntPtr.Zero)
					CFG_ARM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_ARM", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_ARM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_ATHORITY']"
		[Register ("CFG_ATHORITY")]
		public static int CfgAthority {
			get {
				// The string passed here is CFG_ATHORITY exactly as Java declares it, and the
				// managed name copies that spelling.
				if (CFG_ATHORITY_jfieldId == IntPtr.Zero)
					CFG_ATHORITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_ATHORITY", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_ATHORITY_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_AUTOLIGHT']"
		[Register ("CFG_AUTOLIGHT")]
		public static int CfgAutolight {
			// CfgAutolight reads CFG_AUTOLIGHT and CfgLight reads CFG_LIGHT; each resolves its own
			// field.
			get {
				if (CFG_AUTOLIGHT_jfieldId == IntPtr.Zero)
					CFG_AUTOLIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_AUTOLIGHT", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_AUTOLIGHT_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_AUTO_ARM']"
		[Register ("CFG_AUTO_ARM")]
		public static int CfgAutoArm {
			get {
				if (CFG_AUTO_ARM_jfieldId == IntPtr.Zero)
					CFG_AUTO_ARM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_AUTO_ARM", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_AUTO_ARM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_AUTO_SWITCH']"
		[Register ("CFG_AUTO_SWITCH")]
		public static int CfgAutoSwitch {
			get {
				// Trace: the first read finds zero here, resolves CFG_AUTO_SWITCH and stores the
				// ID. The second read finds a nonzero ID and goes straight to the fetch.
				if (CFG_AUTO_SWITCH_jfieldId == IntPtr.Zero)
					CFG_AUTO_SWITCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_AUTO_SWITCH", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_AUTO_SWITCH_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_BAIDU_CLOUD']"
		[Register ("CFG_BAIDU_CLOUD")]
		public static int CfgBaiduCloud {
			get {
				if (CFG_BAIDU_CLOUD_jfieldId == IntPtr.Zero)
					CFG_BAIDU_CLOUD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_BAIDU_CLOUD", "I");
				// The getter does not interpret the value; it returns the raw int from the Java
				// field.
				return JNIEnv.GetStaticIntField (class_ref, CFG_BAIDU_CLOUD_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_BROWSER_LANGUAGE']"
		[Register ("CFG_BROWSER_LANGUAGE")]
		public static int CfgBrowserLanguage {
			// CfgBrowserLanguage is read-only on the managed side, like every property here except
			// Index.
			get {
				if (CFG_BROWSER_LANGUAGE_jfieldId == IntPtr.Zero)
					CFG_BROWSER_LANGUAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_BROWSER_LANGUAGE", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_BROWSER_LANGUAGE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_CAMERA_CLEAR_FOG']"
		[Register ("CFG_CAMERA_CLEAR_FOG")]
		public static int CfgCameraClearFog {
			// Each property costs one static IntPtr of cache, and CFG_CAMERA_CLEAR_FOG_jfieldId is
			// this one's.
			get {
				if (CFG_CAMERA_CLEAR_FOG_jfieldId == IntPtr.Zero)
					CFG_CAMERA_CLEAR_FOG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_CAMERA_CLEAR_FOG", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_CAMERA_CLEAR_FOG_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_CAMERA_MOTOR_CONTROL']"
		[Register ("CFG_CAMERA_MOTOR_CONTROL")]
		public static int CfgCameraMotorControl {
			get {
				// Once a nonzero ID is stored, no code in this class overwrites it, so the branch
				// below runs only until CFG_CAMERA_MOTOR_CONTROL is resolved.
				if (CFG_CAMERA_MOTOR_CONTROL_jfieldId == IntPtr.Zero)
					CFG_CAMERA_MOTOR_CONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_CAMERA_MOTOR_CONTROL", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_CAMERA_MOTOR_CONTROL_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_CAR_BOOT_TYPE']"
		[Register ("CFG_CAR_BOOT_TYPE")]
		public static int CfgCarBootType {
			// The int return type matches the field's "I" signature. Reading a Java field of
			// another type would need a different JNI call and signature.
			get {
				if (CFG_CAR_BOOT_TYPE_jfieldId == IntPtr.Zero)
					CFG_CAR_BOOT_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_CAR_BOOT_TYPE", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_CAR_BOOT_TYPE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_CIENT_INFO']"
		[Register ("CFG_CIENT_INFO")]
		public static int CfgCientInfo {
			get {
				// The name CFG_CIENT_INFO is looked up exactly as spelled, and JNI finds the field
				// only if Java declares that same name.
				if (CFG_CIENT_INFO_jfieldId == IntPtr.Zero)
					CFG_CIENT_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_CIENT_INFO", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_CIENT_INFO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_CLOUD_STORAGE']"
		[Register ("CFG_CLOUD_STORAGE")]
		public static int CfgCloudStorage {
			// CfgCloudStorage depends on no other property, so its first read can happen in any
			// order relative to them.
			get {
				if (CFG_CLOUD_STORAGE_jfieldId == IntPtr.Zero)
					CFG_CLOUD_STORAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_CLOUD_STORAGE", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_CLOUD_STORAGE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_CONS_SENSOR_ALARM']"
		[Register ("CFG_CONS_SENSOR_ALARM")]
		public static int CfgConsSensorAlarm {
			get {
				if (CFG_CONS_SENSOR_ALARM_jfieldId == IntPtr.Zero)
					CFG_CONS_SENSOR_ALARM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_CONS_SENSOR_ALARM", "I");
				// Each call returns a fresh value from CFG_CONS_SENSOR_ALARM. Only the field ID is
				// kept on the managed side, never the number.
				return JNIEnv.GetStaticIntField (class_ref, CFG_CONS_SENSOR_ALARM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_CORRESPONDENT_INFO']"
		[Register ("CFG_CORRESPONDENT_INFO")]
		public static int CfgCorrespondentInfo {
			// CfgCorrespondentInfo and CfgCientInfo are separate fields with separate caches.
			get {
				if (CFG_CORRESPONDENT_INFO_jfieldId == IntPtr.Zero)
					CFG_CORRESPONDENT_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_CORRESPONDENT_INFO", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_CORRESPONDENT_INFO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_CUSTOMIZE_OEMINFO']"
		[Register ("CFG_CUSTOMIZE_OEMINFO")]
		public static int CfgCustomizeOeminfo {
			// The managed name lowers and joins CFG_CUSTOMIZE_OEMINFO, but the lookup uses the
			// Java form verbatim.
			get {
				if (CFG_CUSTOMIZE_OEMINFO_jfieldId == IntPtr.Zero)
					CFG_CUSTOMIZE_OEMINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_CUSTOMIZE_OEMINFO", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_CUSTOMIZE_OEMINFO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_DATALINK']"
		[Register ("CFG_DATALINK")]
		public static int CfgDatalink {
			// The first read of CfgDatalink costs one extra JNI lookup; after that, each read is a
			// single field fetch.
			get {
				if (CFG_DATALINK_jfieldId == IntPtr.Zero)
					CFG_DATALINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_DATALINK", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_DATALINK_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_DDNS_APPLY']"
		[Register ("CFG_DDNS_APPLY")]
		public static int CfgDdnsApply {
			// CfgDdnsApply and CfgDdnsIpmsg look up CFG_DDNS_APPLY and CFG_DDNS_IPMSG
			// independently.
			get {
				if (CFG_DDNS_APPLY_jfieldId == IntPtr.Zero)
					CFG_DDNS_APPLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_DDNS_APPLY", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_DDNS_APPLY_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_DDNS_IPMSG']"
		[Register ("CFG_DDNS_IPMSG")]
		public static int CfgDdnsIpmsg {
			get {
				if (CFG_DDNS_IPMSG_jfieldId == IntPtr.Zero)
					CFG_DDNS_IPMSG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_DDNS_IPMSG", "I");
				// The return fetches CFG_DDNS_IPMSG afresh on every call, so no value from an
				// earlier read can be returned.
				return JNIEnv.GetStaticIntField (class_ref, CFG_DDNS_IPMSG_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_DECODE_PARAM']"
		[Register ("CFG_DECODE_PARAM")]
		public static int CfgDecodeParam {
			// CFG_DECODE_PARAM and NET_DECODER, which NetDecoder reads, are distinct Java fields.
			get {
				if (CFG_DECODE_PARAM_jfieldId == IntPtr.Zero)
					CFG_DECODE_PARAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_DECODE_PARAM", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_DECODE_PARAM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_DIGITAL_ABILITY']"
		[Register ("CFG_DIGITAL_ABILITY")]
		public static int CfgDigitalAbility {
			// CfgDigitalAbility and CfgDigitalEncode read two separate fields, and neither lookup
			// triggers the other.
			get {
				if (CFG_DIGITAL_ABILITY_jfieldId == IntPtr.Zero)
					CFG_DIGITAL_ABILITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_DIGITAL_ABILITY", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_DIGITAL_ABILITY_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_DIGITAL_ENCODE']"
		[Register ("CFG_DIGITAL_ENCODE")]
		public static int CfgDigitalEncode {
			get {
				if (CFG_DIGITAL_ENCODE_jfieldId == IntPtr.Zero)
					CFG_DIGITAL_ENCODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_DIGITAL_ENCODE", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_DIGITAL_ENCODE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_DIG_TIME_SYN']"
		[Register ("CFG_DIG_TIME_SYN")]
		public static int CfgDigTimeSyn {
			// The Java name CFG_DIG_TIME_SYN is passed unchanged; only the managed property name
			// is reformatted.
			get {
				if (CFG_DIG_TIME_SYN_jfieldId == IntPtr.Zero)
					CFG_DIG_TIME_SYN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_DIG_TIME_SYN", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_DIG_TIME_SYN_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_ENCODECH_DISPLAY']"
		[Register ("CFG_ENCODECH_DISPLAY")]
		public static int CfgEncodechDisplay {
			// If CFG_ENCODECH_DISPLAY_jfieldId is still zero after a read attempt, the lookup
			// threw. A successful read always leaves it nonzero.
			get {
				if (CFG_ENCODECH_DISPLAY_jfieldId == IntPtr.Zero)
					CFG_ENCODECH_DISPLAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_ENCODECH_DISPLAY", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_ENCODECH_DISPLAY_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_ENCODE_ADD_BEEP']"
		[Register ("CFG_ENCODE_ADD_BEEP")]
		public static int CfgEncodeAddBeep {
			// Apart from the class initialization that a first JNI lookup can trigger,
			// CfgEncodeAddBeep only reads and changes no Java state.
			get {
				if (CFG_ENCODE_ADD_BEEP_jfieldId == IntPtr.Zero)
					CFG_ENCODE_ADD_BEEP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_ENCODE_ADD_BEEP", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_ENCODE_ADD_BEEP_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_EXT_RECORD']"
		[Register ("CFG_EXT_RECORD")]
		public static int CfgExtRecord {
			// CfgExtRecord reads CFG_EXT_RECORD and Record reads RECORD; they are separate fields.
			get {
				if (CFG_EXT_RECORD_jfieldId == IntPtr.Zero)
					CFG_EXT_RECORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_EXT_RECORD", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_EXT_RECORD_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_EX_USER_MAP']"
		[Register ("CFG_EX_USER_MAP")]
		public static int CfgExUserMap {
			// CFG_EX_USER_MAP is resolved on first use and then reused, and no other property
			// refers to this ID.
			get {
				if (CFG_EX_USER_MAP_jfieldId == IntPtr.Zero)
					CFG_EX_USER_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_EX_USER_MAP", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_EX_USER_MAP_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_FISH_EYE_PARAM']"
		[Register ("CFG_FISH_EYE_PARAM")]
		public static int CfgFishEyeParam {
			// The value of CFG_FISH_EYE_PARAM is fetched on every call, so code that compares it
			// repeatedly should capture it once.
			get {
				if (CFG_FISH_EYE_PARAM_jfieldId == IntPtr.Zero)
					CFG_FISH_EYE_PARAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_FISH_EYE_PARAM", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_FISH_EYE_PARAM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_FTP_TEST']"
		[Register ("CFG_FTP_TEST")]
		public static int CfgFtpTest {
			// CfgFtpTest and MailTest read CFG_FTP_TEST and MAIL_TEST through separate lookups.
			get {
				if (CFG_FTP_TEST_jfieldId == IntPtr.Zero)
					CFG_FTP_TEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_FTP_TEST", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_FTP_TEST_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_FbExtraStateCtrl']"
		[Register ("CFG_FbExtraStateCtrl")]
		public static int CFGFbExtraStateCtrl {
			get {
				// The Java field name CFG_FbExtraStateCtrl mixes cases and must be passed exactly
				// that way. The managed name CFGFbExtraStateCtrl differs from it, which does not
				// matter because JNI never sees the managed name.
				if (CFG_FbExtraStateCtrl_jfieldId == IntPtr.Zero)
					CFG_FbExtraStateCtrl_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_FbExtraStateCtrl", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_FbExtraStateCtrl_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_GBEYESENV']"
		[Register ("CFG_GBEYESENV")]
		public static int CfgGbeyesenv {
			// CFG_GBEYESENV is matched as a whole string; the managed name exists only for C#
			// callers.
			get {
				if (CFG_GBEYESENV_jfieldId == IntPtr.Zero)
					CFG_GBEYESENV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_GBEYESENV", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_GBEYESENV_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_GSENSORALARM']"
		[Register ("CFG_GSENSORALARM")]
		public static int CfgGsensoralarm {
			// CfgGsensoralarm and CfgSpeedalarm read unrelated fields with their own caches.
			get {
				if (CFG_GSENSORALARM_jfieldId == IntPtr.Zero)
					CFG_GSENSORALARM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_GSENSORALARM", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_GSENSORALARM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_IDLE_PTZ_STATE']"
		[Register ("CFG_IDLE_PTZ_STATE")]
		public static int CfgIdlePtzState {
			// CfgIdlePtzState and CfgResumePtzState read CFG_IDLE_PTZ_STATE and
			// CFG_RESUME_PTZ_STATE, each through its own ID.
			get {
				if (CFG_IDLE_PTZ_STATE_jfieldId == IntPtr.Zero)
					CFG_IDLE_PTZ_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_IDLE_PTZ_STATE", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_IDLE_PTZ_STATE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_IPC_ALARM']"
		[Register ("CFG_IPC_ALARM")]
		public static int CfgIpcAlarm {
			// CfgIpcAlarm and CfgIpcIp are separate lookups, on CFG_IPC_ALARM and CFG_IPC_IP.
			get {
				if (CFG_IPC_ALARM_jfieldId == IntPtr.Zero)
					CFG_IPC_ALARM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_IPC_ALARM", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_IPC_ALARM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_IPC_IP']"
		[Register ("CFG_IPC_IP")]
		public static int CfgIpcIp {
			get {
				if (CFG_IPC_IP_jfieldId == IntPtr.Zero)
					CFG_IPC_IP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_IPC_IP", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_IPC_IP_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_IPV6_ADDRESS']"
		[Register ("CFG_IPV6_ADDRESS")]
		public static int CfgIpv6Address {
			// The ID cached for CFG_IPV6_ADDRESS belongs to this class and is never used with
			// another class handle.
			get {
				if (CFG_IPV6_ADDRESS_jfieldId == IntPtr.Zero)
					CFG_IPV6_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_IPV6_ADDRESS", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_IPV6_ADDRESS_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_LAST_SPLIT_STATE']"
		[Register ("CFG_LAST_SPLIT_STATE")]
		public static int CfgLastSplitState {
			// CfgLastSplitState returns the live Java value; no default is substituted when the
			// field holds zero.
			get {
				if (CFG_LAST_SPLIT_STATE_jfieldId == IntPtr.Zero)
					CFG_LAST_SPLIT_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_LAST_SPLIT_STATE", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_LAST_SPLIT_STATE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_LIGHT']"
		[Register ("CFG_LIGHT")]
		public static int CfgLight {
			// CfgLight reads CFG_LIGHT, and CfgAutolight reads a different field.
			get {
				if (CFG_LIGHT_jfieldId == IntPtr.Zero)
					CFG_LIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_LIGHT", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_LIGHT_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_LOGIN_FAILED']"
		[Register ("CFG_LOGIN_FAILED")]
		public static int CfgLoginFailed {
			get {
				if (CFG_LOGIN_FAILED_jfieldId == IntPtr.Zero)
					CFG_LOGIN_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_LOGIN_FAILED", "I");
				// The returned number is the field's current content; this getter neither counts
				// nor records anything.
				return JNIEnv.GetStaticIntField (class_ref, CFG_LOGIN_FAILED_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_MOBILE_WATCH']"
		[Register ("CFG_MOBILE_WATCH")]
		public static int CfgMobileWatch {
			// CfgMobileWatch resolves CFG_MOBILE_WATCH lazily, so code that never reads it never
			// pays for the lookup.
			get {
				if (CFG_MOBILE_WATCH_jfieldId == IntPtr.Zero)
					CFG_MOBILE_WATCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_MOBILE_WATCH", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_MOBILE_WATCH_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_NETBJTHY']"
		[Register ("CFG_NETBJTHY")]
		public static int CfgNetbjthy {
			// The lookup string CFG_NETBJTHY is used verbatim.
			get {
				if (CFG_NETBJTHY_jfieldId == IntPtr.Zero)
					CFG_NETBJTHY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_NETBJTHY", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_NETBJTHY_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_NETPLAT_BJRENRORIA']"
		[Register ("CFG_NETPLAT_BJRENRORIA")]
		public static int CfgNetplatBjrenroria {
			// CFG_NETPLAT_BJRENRORIA is looked up by its exact name; the managed name is a
			// reformatting for C# callers only.
			get {
				if (CFG_NETPLAT_BJRENRORIA_jfieldId == IntPtr.Zero)
					CFG_NETPLAT_BJRENRORIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_NETPLAT_BJRENRORIA", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_NETPLAT_BJRENRORIA_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_NETPLAT_SPVMN_NAS']"
		[Register ("CFG_NETPLAT_SPVMN_NAS")]
		public static int CfgNetplatSpvmnNas {
			// CfgNetplatSpvmnNas reads CFG_NETPLAT_SPVMN_NAS, while SpvmnPlatform reads
			// SPVMN_PLATFORM, a different field.
			get {
				if (CFG_NETPLAT_SPVMN_NAS_jfieldId == IntPtr.Zero)
					CFG_NETPLAT_SPVMN_NAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_NETPLAT_SPVMN_NAS", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_NETPLAT_SPVMN_NAS_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_NETPLAT_TUTK_IOTC']"
		[Register ("CFG_NETPLAT_TUTK_IOTC")]
		public static int CfgNetplatTutkIotc {
			// This property's cache is written once, on a successful lookup, and read on every
			// call after that.
			get {
				if (CFG_NETPLAT_TUTK_IOTC_jfieldId == IntPtr.Zero)
					CFG_NETPLAT_TUTK_IOTC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_NETPLAT_TUTK_IOTC", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_NETPLAT_TUTK_IOTC_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_ONLINE_UPGRADE']"
		[Register ("CFG_ONLINE_UPGRADE")]
		public static int CfgOnlineUpgrade {
			// CfgOnlineUpgrade and CfgStartUpgrade read two separate Java fields.
			get {
				if (CFG_ONLINE_UPGRADE_jfieldId == IntPtr.Zero)
					CFG_ONLINE_UPGRADE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_ONLINE_UPGRADE", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_ONLINE_UPGRADE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_PHONE']"
		[Register ("CFG_PHONE")]
		public static int CfgPhone {
			// CFG_PHONE and NET_PHONEMSG are separate fields, so CfgPhone and NetPhonemsg do not
			// share a cache.
			get {
				if (CFG_PHONE_jfieldId == IntPtr.Zero)
					CFG_PHONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_PHONE", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_PHONE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_PMS_MSGNUM']"
		[Register ("CFG_PMS_MSGNUM")]
		public static int CfgPmsMsgnum {
			// CfgPmsMsgnum reads CFG_PMS_MSGNUM, while Pms reads PMS.
			get {
				if (CFG_PMS_MSGNUM_jfieldId == IntPtr.Zero)
					CFG_PMS_MSGNUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_PMS_MSGNUM", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_PMS_MSGNUM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_POWERSOCKET_WIFI']"
		[Register ("CFG_POWERSOCKET_WIFI")]
		public static int CfgPowersocketWifi {
			// CfgPowersocketWifi and CfgPowerSocketSet resolve CFG_POWERSOCKET_WIFI and
			// CFG_POWER_SOCKET_SET. The names differ by an underscore, and JNI treats them as
			// wholly separate fields.
			get {
				if (CFG_POWERSOCKET_WIFI_jfieldId == IntPtr.Zero)
					CFG_POWERSOCKET_WIFI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_POWERSOCKET_WIFI", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_POWERSOCKET_WIFI_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_POWER_SOCKET_SET']"
		[Register ("CFG_POWER_SOCKET_SET")]
		public static int CfgPowerSocketSet {
			get {
				if (CFG_POWER_SOCKET_SET_jfieldId == IntPtr.Zero)
					CFG_POWER_SOCKET_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_POWER_SOCKET_SET", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_POWER_SOCKET_SET_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_RESUME_PTZ_STATE']"
		[Register ("CFG_RESUME_PTZ_STATE")]
		public static int CfgResumePtzState {
			// CFG_RESUME_PTZ_STATE is resolved only when CfgResumePtzState is first read, not when
			// CfgIdlePtzState is.
			get {
				if (CFG_RESUME_PTZ_STATE_jfieldId == IntPtr.Zero)
					CFG_RESUME_PTZ_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_RESUME_PTZ_STATE", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_RESUME_PTZ_STATE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_SPARSH_HEARTBEAT']"
		[Register ("CFG_SPARSH_HEARTBEAT")]
		public static int CfgSparshHeartbeat {
			// This heartbeat property reads its own field through its own cache, unrelated to the
			// other heartbeat property at the end of the list.
			get {
				if (CFG_SPARSH_HEARTBEAT_jfieldId == IntPtr.Zero)
					CFG_SPARSH_HEARTBEAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_SPARSH_HEARTBEAT", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_SPARSH_HEARTBEAT_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_SPEEDALARM']"
		[Register ("CFG_SPEEDALARM")]
		public static int CfgSpeedalarm {
			// The value comes from Java on each read, so a Java-side update to CFG_SPEEDALARM is
			// seen at once.
			get {
				if (CFG_SPEEDALARM_jfieldId == IntPtr.Zero)
					CFG_SPEEDALARM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_SPEEDALARM", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_SPEEDALARM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_START_UPGRADE']"
		[Register ("CFG_START_UPGRADE")]
		public static int CfgStartUpgrade {
			// CfgStartUpgrade reads CFG_START_UPGRADE, while Upgradeinfo and CfgUpgradeVersionList
			// read other fields.
			get {
				if (CFG_START_UPGRADE_jfieldId == IntPtr.Zero)
					CFG_START_UPGRADE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_START_UPGRADE", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_START_UPGRADE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_SYSTEMTIME']"
		[Register ("CFG_SYSTEMTIME")]
		public static int CfgSystemtime {
			// CfgSystemtime, SysTime and SysTimeNortc read three different Java fields.
			get {
				if (CFG_SYSTEMTIME_jfieldId == IntPtr.Zero)
					CFG_SYSTEMTIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_SYSTEMTIME", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_SYSTEMTIME_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_SYSTEM_TIMING_WORK']"
		[Register ("CFG_SYSTEM_TIMING_WORK")]
		public static int CfgSystemTimingWork {
			// CFG_SYSTEM_TIMING_WORK is resolved lazily, so the first read of this property is
			// slower than later ones by one JNI lookup.
			get {
				if (CFG_SYSTEM_TIMING_WORK_jfieldId == IntPtr.Zero)
					CFG_SYSTEM_TIMING_WORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_SYSTEM_TIMING_WORK", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_SYSTEM_TIMING_WORK_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_TIME_ZONE']"
		[Register ("CFG_TIME_ZONE")]
		public static int CfgTimeZone {
			// CfgTimeZone returns the raw Java int without conversion.
			get {
				if (CFG_TIME_ZONE_jfieldId == IntPtr.Zero)
					CFG_TIME_ZONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_TIME_ZONE", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_TIME_ZONE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_TRANS_COMM_DATA']"
		[Register ("CFG_TRANS_COMM_DATA")]
		public static int CfgTransCommData {
			// CfgTransCommData reads CFG_TRANS_COMM_DATA, while Opentranscomchannel and
			// Closetranscomchannel read their own fields.
			get {
				if (CFG_TRANS_COMM_DATA_jfieldId == IntPtr.Zero)
					CFG_TRANS_COMM_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_TRANS_COMM_DATA", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_TRANS_COMM_DATA_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_UPGRADE_VERSION_LIST']"
		[Register ("CFG_UPGRADE_VERSION_LIST")]
		public static int CfgUpgradeVersionList {
			// The lookup name CFG_UPGRADE_VERSION_LIST is matched exactly; JNI does no prefix or
			// partial matching.
			get {
				if (CFG_UPGRADE_VERSION_LIST_jfieldId == IntPtr.Zero)
					CFG_UPGRADE_VERSION_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_UPGRADE_VERSION_LIST", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_UPGRADE_VERSION_LIST_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_USB']"
		[Register ("CFG_USB")]
		public static int CfgUsb {
			// CfgUsb has only a getter, so only Java can change CFG_USB.
			get {
				if (CFG_USB_jfieldId == IntPtr.Zero)
					CFG_USB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_USB", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_USB_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_USE_PROGRAM']"
		[Register ("CFG_USE_PROGRAM")]
		public static int CfgUseProgram {
			// CfgUseProgram resolves its field on first use. The order in which properties are
			// read does not matter, because each one checks its own cache.
			get {
				if (CFG_USE_PROGRAM_jfieldId == IntPtr.Zero)
					CFG_USE_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_USE_PROGRAM", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_USE_PROGRAM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_VIDEOCOLOR_CUSTOM']"
		[Register ("CFG_VIDEOCOLOR_CUSTOM")]
		public static int CfgVideocolorCustom {
			// CfgVideocolorCustom and Videocolor read CFG_VIDEOCOLOR_CUSTOM and VIDEOCOLOR
			// independently.
			get {
				if (CFG_VIDEOCOLOR_CUSTOM_jfieldId == IntPtr.Zero)
					CFG_VIDEOCOLOR_CUSTOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_VIDEOCOLOR_CUSTOM", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_VIDEOCOLOR_CUSTOM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_WECHATACCOUNT']"
		[Register ("CFG_WECHATACCOUNT")]
		public static int CfgWechataccount {
			// This account property and the renew property below it make separate lookups with
			// separate caches.
			get {
				if (CFG_WECHATACCOUNT_jfieldId == IntPtr.Zero)
					CFG_WECHATACCOUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_WECHATACCOUNT", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_WECHATACCOUNT_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_WECHATRENEW']"
		[Register ("CFG_WECHATRENEW")]
		public static int CfgWechatrenew {
			get {
				if (CFG_WECHATRENEW_jfieldId == IntPtr.Zero)
					CFG_WECHATRENEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_WECHATRENEW", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_WECHATRENEW_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_WIFI_MODE']"
		[Register ("CFG_WIFI_MODE")]
		public static int CfgWifiMode {
			// CfgWifiMode, NetWifi and WifiStatus read three different Java fields.
			get {
				if (CFG_WIFI_MODE_jfieldId == IntPtr.Zero)
					CFG_WIFI_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_WIFI_MODE", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_WIFI_MODE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CFG_WORKRECORD']"
		[Register ("CFG_WORKRECORD")]
		public static int CfgWorkrecord {
			// CfgWorkrecord reads CFG_WORKRECORD, while WorkState reads WORK_STATE.
			get {
				if (CFG_WORKRECORD_jfieldId == IntPtr.Zero)
					CFG_WORKRECORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CFG_WORKRECORD", "I");
				return JNIEnv.GetStaticIntField (class_ref, CFG_WORKRECORD_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CHANNELTILE_DOT']"
		[Register ("CHANNELTILE_DOT")]
		public static int ChanneltileDot {
			// ChanneltileDot and ConfigOsdinfoDot read different fields.
			get {
				if (CHANNELTILE_DOT_jfieldId == IntPtr.Zero)
					CHANNELTILE_DOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHANNELTILE_DOT", "I");
				return JNIEnv.GetStaticIntField (class_ref, CHANNELTILE_DOT_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CHANNEL_NAME']"
		[Register ("CHANNEL_NAME")]
		public static int ChannelName {
			// ChannelName reads CHANNEL_NAME as an int, so the getter returns a number, not text.
			get {
				if (CHANNEL_NAME_jfieldId == IntPtr.Zero)
					CHANNEL_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHANNEL_NAME", "I");
				return JNIEnv.GetStaticIntField (class_ref, CHANNEL_NAME_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CHNMODE']"
		[Register ("CHNMODE")]
		public static int Chnmode {
			// Chnmode and Chnstatus each cache their own ID.
			get {
				if (CHNMODE_jfieldId == IntPtr.Zero)
					CHNMODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHNMODE", "I");
				return JNIEnv.GetStaticIntField (class_ref, CHNMODE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CHNSTATUS']"
		[Register ("CHNSTATUS")]
		public static int Chnstatus {
			get {
				if (CHNSTATUS_jfieldId == IntPtr.Zero)
					CHNSTATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHNSTATUS", "I");
				return JNIEnv.GetStaticIntField (class_ref, CHNSTATUS_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CLEAR_LOG']"
		[Register ("CLEAR_LOG")]
		public static int ClearLog {
			// ClearLog returns the number held in CLEAR_LOG; reading it clears nothing.
			get {
				if (CLEAR_LOG_jfieldId == IntPtr.Zero)
					CLEAR_LOG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLEAR_LOG", "I");
				return JNIEnv.GetStaticIntField (class_ref, CLEAR_LOG_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CLOSETRANSCOMCHANNEL']"
		[Register ("CLOSETRANSCOMCHANNEL")]
		public static int Closetranscomchannel {
			// Closetranscomchannel reads CLOSETRANSCOMCHANNEL and opens or closes nothing.
			get {
				if (CLOSETRANSCOMCHANNEL_jfieldId == IntPtr.Zero)
					CLOSETRANSCOMCHANNEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSETRANSCOMCHANNEL", "I");
				return JNIEnv.GetStaticIntField (class_ref, CLOSETRANSCOMCHANNEL_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='COMBINEENCODE']"
		[Register ("COMBINEENCODE")]
		public static int Combineencode {
			// Combineencode and Combineencodemode read COMBINEENCODE and COMBINEENCODEMODE. JNI
			// matches whole names, so the shared start does not matter.
			get {
				if (COMBINEENCODE_jfieldId == IntPtr.Zero)
					COMBINEENCODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMBINEENCODE", "I");
				return JNIEnv.GetStaticIntField (class_ref, COMBINEENCODE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='COMBINEENCODEMODE']"
		[Register ("COMBINEENCODEMODE")]
		public static int Combineencodemode {
			get {
				if (COMBINEENCODEMODE_jfieldId == IntPtr.Zero)
					COMBINEENCODEMODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMBINEENCODEMODE", "I");
				return JNIEnv.GetStaticIntField (class_ref, COMBINEENCODEMODE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='COMFIG_ABILITY_COMMPRO485']"
		[Register ("COMFIG_ABILITY_COMMPRO485")]
		public static int ComfigAbilityCommpro485 {
			// The lookup uses COMFIG_ABILITY_COMMPRO485 as Java declares it, and the managed name
			// follows the same spelling.
			get {
				if (COMFIG_ABILITY_COMMPRO485_jfieldId == IntPtr.Zero)
					COMFIG_ABILITY_COMMPRO485_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMFIG_ABILITY_COMMPRO485", "I");
				return JNIEnv.GetStaticIntField (class_ref, COMFIG_ABILITY_COMMPRO485_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='COMM']"
		[Register ("COMM")]
		public static int Comm {
			// Comm, Comm485 and ComfigAbilityCommpro485 read three separate fields.
			get {
				if (COMM_jfieldId == IntPtr.Zero)
					COMM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMM", "I");
				return JNIEnv.GetStaticIntField (class_ref, COMM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='COMM485']"
		[Register ("COMM485")]
		public static int Comm485 {
			get {
				if (COMM485_jfieldId == IntPtr.Zero)
					COMM485_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMM485", "I");
				return JNIEnv.GetStaticIntField (class_ref, COMM485_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CONFIG_EXPORT_V2']"
		[Register ("CONFIG_EXPORT_V2")]
		public static int ConfigExportV2 {
			// ConfigExportV2 reads CONFIG_EXPORT_V2, while Export reads EXPORT.
			get {
				if (CONFIG_EXPORT_V2_jfieldId == IntPtr.Zero)
					CONFIG_EXPORT_V2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_EXPORT_V2", "I");
				return JNIEnv.GetStaticIntField (class_ref, CONFIG_EXPORT_V2_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CONFIG_OSDINFO_DOT']"
		[Register ("CONFIG_OSDINFO_DOT")]
		public static int ConfigOsdinfoDot {
			get {
				if (CONFIG_OSDINFO_DOT_jfieldId == IntPtr.Zero)
					CONFIG_OSDINFO_DOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_OSDINFO_DOT", "I");
				return JNIEnv.GetStaticIntField (class_ref, CONFIG_OSDINFO_DOT_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='CPCINFO']"
		[Register ("CPCINFO")]
		public static int Cpcinfo {
			// Cpcinfo resolves CPCINFO lazily and then reads it live on each call.
			get {
				if (CPCINFO_jfieldId == IntPtr.Zero)
					CPCINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CPCINFO", "I");
				return JNIEnv.GetStaticIntField (class_ref, CPCINFO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='DAS_STATUS']"
		[Register ("DAS_STATUS")]
		public static int DasStatus {
			// DasStatus reads DAS_STATUS, while NetDas reads NET_DAS.
			get {
				if (DAS_STATUS_jfieldId == IntPtr.Zero)
					DAS_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DAS_STATUS", "I");
				return JNIEnv.GetStaticIntField (class_ref, DAS_STATUS_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static int Default {
			// Default is a valid C# property name because only the lower-case default is a
			// keyword.
			get {
				if (DEFAULT_jfieldId == IntPtr.Zero)
					DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "I");
				return JNIEnv.GetStaticIntField (class_ref, DEFAULT_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='DELAY_TIME']"
		[Register ("DELAY_TIME")]
		public static int DelayTime {
			// DelayTime returns the Java int as it is; no unit conversion happens here.
			get {
				if (DELAY_TIME_jfieldId == IntPtr.Zero)
					DELAY_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DELAY_TIME", "I");
				return JNIEnv.GetStaticIntField (class_ref, DELAY_TIME_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='DELETE_GROUP']"
		[Register ("DELETE_GROUP")]
		public static int DeleteGroup {
			get {
				if (DELETE_GROUP_jfieldId == IntPtr.Zero)
					DELETE_GROUP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DELETE_GROUP", "I");
				return JNIEnv.GetStaticIntField (class_ref, DELETE_GROUP_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='DELETE_LANGUAGE']"
		[Register ("DELETE_LANGUAGE")]
		public static int DeleteLanguage {
			// DeleteLanguage, ExportLanguage and ImportLanguage read three independent fields.
			get {
				if (DELETE_LANGUAGE_jfieldId == IntPtr.Zero)
					DELETE_LANGUAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DELETE_LANGUAGE", "I");
				return JNIEnv.GetStaticIntField (class_ref, DELETE_LANGUAGE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='DELETE_USER']"
		[Register ("DELETE_USER")]
		public static int DeleteUser {
			// DeleteUser returns the value of DELETE_USER; reading it deletes nothing.
			get {
				if (DELETE_USER_jfieldId == IntPtr.Zero)
					DELETE_USER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DELETE_USER", "I");
				return JNIEnv.GetStaticIntField (class_ref, DELETE_USER_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='DIGITAL_REAL']"
		[Register ("DIGITAL_REAL")]
		public static int DigitalReal {
			// DigitalReal resolves DIGITAL_REAL on its first read.
			get {
				if (DIGITAL_REAL_jfieldId == IntPtr.Zero)
					DIGITAL_REAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIGITAL_REAL", "I");
				return JNIEnv.GetStaticIntField (class_ref, DIGITAL_REAL_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='DIGMANAGER_SHOW']"
		[Register ("DIGMANAGER_SHOW")]
		public static int DigmanagerShow {
			// DigmanagerShow reads DIGMANAGER_SHOW through its own cache.
			get {
				if (DIGMANAGER_SHOW_jfieldId == IntPtr.Zero)
					DIGMANAGER_SHOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIGMANAGER_SHOW", "I");
				return JNIEnv.GetStaticIntField (class_ref, DIGMANAGER_SHOW_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='DISK_INFO']"
		[Register ("DISK_INFO")]
		public static int DiskInfo {
			// DiskInfo and DiskManager keep separate IDs.
			get {
				if (DISK_INFO_jfieldId == IntPtr.Zero)
					DISK_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISK_INFO", "I");
				return JNIEnv.GetStaticIntField (class_ref, DISK_INFO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='DISK_MANAGER']"
		[Register ("DISK_MANAGER")]
		public static int DiskManager {
			get {
				if (DISK_MANAGER_jfieldId == IntPtr.Zero)
					DISK_MANAGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISK_MANAGER", "I");
				// This is the last getter before the first block of C# constants. Those constants
				// are compiled into callers, so unlike this value they cannot change without
				// recompiling.
				return JNIEnv.GetStaticIntField (class_ref, DISK_MANAGER_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='EDUT_DEV_CLOUD']"
		[Register ("EDUT_DEV_CLOUD")]
		public const int EdutDevCloud = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='EDUT_LOCAL_DOWN_COMPLETE']"
		[Register ("EDUT_LOCAL_DOWN_COMPLETE")]
		public const int EdutLocalDownComplete = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='EDUT_LOCAL_NEED_DOWN']"
		[Register ("EDUT_LOCAL_NEED_DOWN")]
		public const int EdutLocalNeedDown = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='EDUT_NONE']"
		[Register ("EDUT_NONE")]
		public const int EdutNone = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ENCODE_STATICPARAM']"
		[Register ("ENCODE_STATICPARAM")]
		public static int EncodeStaticparam {
			// EdutNone 0, EdutDevCloud 1, EdutLocalNeedDown 2 and EdutLocalDownComplete 3 above
			// are C# constants compiled into callers and never read from Java. EncodeStaticparam,
			// by contrast, fetches ENCODE_STATICPARAM on every read.
			get {
				if (ENCODE_STATICPARAM_jfieldId == IntPtr.Zero)
					ENCODE_STATICPARAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENCODE_STATICPARAM", "I");
				return JNIEnv.GetStaticIntField (class_ref, ENCODE_STATICPARAM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ENCODE_STATICPARAM_V2']"
		[Register ("ENCODE_STATICPARAM_V2")]
		public static int EncodeStaticparamV2 {
			// EncodeStaticparamV2 reads ENCODE_STATICPARAM_V2, a field separate from
			// ENCODE_STATICPARAM.
			get {
				if (ENCODE_STATICPARAM_V2_jfieldId == IntPtr.Zero)
					ENCODE_STATICPARAM_V2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENCODE_STATICPARAM_V2", "I");
				return JNIEnv.GetStaticIntField (class_ref, ENCODE_STATICPARAM_V2_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ENET_TYPE_MOBILE']"
		[Register ("ENET_TYPE_MOBILE")]
		public const int EnetTypeMobile = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ENET_TYPE_NET_LINE']"
		[Register ("ENET_TYPE_NET_LINE")]
		public const int EnetTypeNetLine = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='ENET_TYPE_WIFI']"
		[Register ("ENET_TYPE_WIFI")]
		public const int EnetTypeWifi = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='EUPGRADE_STEP_COMPELETE']"
		[Register ("EUPGRADE_STEP_COMPELETE")]
		public const int EupgradeStepCompelete = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='EUPGRADE_STEP_DOWN']"
		[Register ("EUPGRADE_STEP_DOWN")]
		public const int EupgradeStepDown = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='EUPGRADE_STEP_UP']"
		[Register ("EUPGRADE_STEP_UP")]
		public const int EupgradeStepUp = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='EUPGRADE_STEP_UPGRADE']"
		[Register ("EUPGRADE_STEP_UPGRADE")]
		public const int EupgradeStepUpgrade = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='EXPORT']"
		[Register ("EXPORT")]
		public static int Export {
			// The EnetType constants above (Wifi 1, Mobile 2, NetLine 4) and the EupgradeStep
			// constants (Down 1, Up 2, Upgrade 3, Compelete 10) are fixed in C# and can be used as
			// switch labels. Export comes from Java on each read.
			get {
				if (EXPORT_jfieldId == IntPtr.Zero)
					EXPORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXPORT", "I");
				return JNIEnv.GetStaticIntField (class_ref, EXPORT_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='EXPORT_LANGUAGE']"
		[Register ("EXPORT_LANGUAGE")]
		public static int ExportLanguage {
			// ExportLanguage reads EXPORT_LANGUAGE through its own cache.
			get {
				if (EXPORT_LANGUAGE_jfieldId == IntPtr.Zero)
					EXPORT_LANGUAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXPORT_LANGUAGE", "I");
				return JNIEnv.GetStaticIntField (class_ref, EXPORT_LANGUAGE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='GODEYE_ALARM']"
		[Register ("GODEYE_ALARM")]
		public static int GodeyeAlarm {
			// This alarm property resolves its own field on first use and is unrelated to
			// NetAlarm.
			get {
				if (GODEYE_ALARM_jfieldId == IntPtr.Zero)
					GODEYE_ALARM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GODEYE_ALARM", "I");
				return JNIEnv.GetStaticIntField (class_ref, GODEYE_ALARM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='GPS_STATUS']"
		[Register ("GPS_STATUS")]
		public static int GpsStatus {
			// GpsStatus and GpsTiming read two separate fields.
			get {
				if (GPS_STATUS_jfieldId == IntPtr.Zero)
					GPS_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_STATUS", "I");
				return JNIEnv.GetStaticIntField (class_ref, GPS_STATUS_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='GPS_TIMING']"
		[Register ("GPS_TIMING")]
		public static int GpsTiming {
			get {
				if (GPS_TIMING_jfieldId == IntPtr.Zero)
					GPS_TIMING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TIMING", "I");
				return JNIEnv.GetStaticIntField (class_ref, GPS_TIMING_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='GUARD']"
		[Register ("GUARD")]
		public static int Guard {
			// Guard and Unguard read GUARD and UNGUARD independently, and nothing here keeps the
			// two values consistent with each other.
			get {
				if (GUARD_jfieldId == IntPtr.Zero)
					GUARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GUARD", "I");
				return JNIEnv.GetStaticIntField (class_ref, GUARD_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='GUISET']"
		[Register ("GUISET")]
		public static int Guiset {
			// Guiset reads GUISET through its own cache.
			get {
				if (GUISET_jfieldId == IntPtr.Zero)
					GUISET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GUISET", "I");
				return JNIEnv.GetStaticIntField (class_ref, GUISET_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='IMPORT']"
		[Register ("IMPORT")]
		public static int Import {
			// Import reads IMPORT; the managed name clashes with nothing because C# has no import
			// keyword.
			get {
				if (IMPORT_jfieldId == IntPtr.Zero)
					IMPORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMPORT", "I");
				return JNIEnv.GetStaticIntField (class_ref, IMPORT_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='IMPORT_LANGUAGE']"
		[Register ("IMPORT_LANGUAGE")]
		public static int ImportLanguage {
			get {
				if (IMPORT_LANGUAGE_jfieldId == IntPtr.Zero)
					IMPORT_LANGUAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMPORT_LANGUAGE", "I");
				return JNIEnv.GetStaticIntField (class_ref, IMPORT_LANGUAGE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='INDEX']"
		[Register ("INDEX")]
		public static int Index {
			// Index is the only property here with a setter. The getter and setter share
			// INDEX_jfieldId, so whichever runs first resolves the ID for both.
			get {
				if (INDEX_jfieldId == IntPtr.Zero)
					INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INDEX", "I");
				// Returns the current Java value, including anything written through the setter
				// below or by Java code.
				return JNIEnv.GetStaticIntField (class_ref, INDEX_jfieldId);
			}
			// Writes value into the Java static field INDEX. No copy is kept on the managed side,
			// so Java code and every later read of Index see the change.
			set {
				// The setter repeats the lazy lookup because it may run before the getter ever
				// has.
				if (INDEX_jfieldId == IntPtr.Zero)
					INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INDEX", "I");
				// The empty finally lets any exception from SetStaticField reach the caller.
				try {
					// value is an int, so the int overload of SetStaticField is used, which
					// matches the "I" signature the field was looked up with.
					JNIEnv.SetStaticField (class_ref, INDEX_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='SELDALIX']"
		[Register ("SELDALIX")]
		public static int Seldalix {
			// Seldalix reads the Java field SELDALIX through SELDALIX_jfieldId, which is declared
			// just after INDEX_jfieldId.
			get {
				if (SELDALIX_jfieldId == IntPtr.Zero)
					SELDALIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SELDALIX", "I");
				return JNIEnv.GetStaticIntField (class_ref, SELDALIX_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='LOCALSDK_NET_PLATFORM']"
		[Register ("LOCALSDK_NET_PLATFORM")]
		public static int LocalsdkNetPlatform {
			// LocalsdkNetPlatform reads LOCALSDK_NET_PLATFORM, while MonitorPlatform and
			// SpvmnPlatform read other fields.
			get {
				if (LOCALSDK_NET_PLATFORM_jfieldId == IntPtr.Zero)
					LOCALSDK_NET_PLATFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCALSDK_NET_PLATFORM", "I");
				return JNIEnv.GetStaticIntField (class_ref, LOCALSDK_NET_PLATFORM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='LOG_EXPORT']"
		[Register ("LOG_EXPORT")]
		public static int LogExport {
			// LogExport and LogInfo read Java fields, while LogFile, LogNetMsg and LogUiMsg nearby
			// are C# constants.
			get {
				if (LOG_EXPORT_jfieldId == IntPtr.Zero)
					LOG_EXPORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOG_EXPORT", "I");
				return JNIEnv.GetStaticIntField (class_ref, LOG_EXPORT_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='LOG_FILE']"
		[Register ("LOG_FILE")]
		public const int LogFile = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='LOG_INFO']"
		[Register ("LOG_INFO")]
		public static int LogInfo {
			// LogFile 2 above, and LogNetMsg 4 and LogUiMsg 1 below, are C# constants. LogInfo
			// comes from Java's LOG_INFO on each read, so only the constants can serve as switch
			// labels.
			get {
				if (LOG_INFO_jfieldId == IntPtr.Zero)
					LOG_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOG_INFO", "I");
				return JNIEnv.GetStaticIntField (class_ref, LOG_INFO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='LOG_NET_MSG']"
		[Register ("LOG_NET_MSG")]
		public const int LogNetMsg = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='LOG_UI_MSG']"
		[Register ("LOG_UI_MSG")]
		public const int LogUiMsg = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='LOSS_SHOW_STR']"
		[Register ("LOSS_SHOW_STR")]
		public static int LossShowStr {
			// LossShowStr returns an int read from LOSS_SHOW_STR, not a string.
			get {
				if (LOSS_SHOW_STR_jfieldId == IntPtr.Zero)
					LOSS_SHOW_STR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOSS_SHOW_STR", "I");
				return JNIEnv.GetStaticIntField (class_ref, LOSS_SHOW_STR_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='MAIL_TEST']"
		[Register ("MAIL_TEST")]
		public static int MailTest {
			// MailTest reads MAIL_TEST and does nothing else.
			get {
				if (MAIL_TEST_jfieldId == IntPtr.Zero)
					MAIL_TEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAIL_TEST", "I");
				return JNIEnv.GetStaticIntField (class_ref, MAIL_TEST_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='MEDIA_WATERMARK']"
		[Register ("MEDIA_WATERMARK")]
		public static int MediaWatermark {
			// MediaWatermark resolves MEDIA_WATERMARK on its first read.
			get {
				if (MEDIA_WATERMARK_jfieldId == IntPtr.Zero)
					MEDIA_WATERMARK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MEDIA_WATERMARK", "I");
				return JNIEnv.GetStaticIntField (class_ref, MEDIA_WATERMARK_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='MODIFY_GROUP']"
		[Register ("MODIFY_GROUP")]
		public static int ModifyGroup {
			// ModifyGroup reads MODIFY_GROUP through its own cache.
			get {
				if (MODIFY_GROUP_jfieldId == IntPtr.Zero)
					MODIFY_GROUP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MODIFY_GROUP", "I");
				return JNIEnv.GetStaticIntField (class_ref, MODIFY_GROUP_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='MODIFY_PSW']"
		[Register ("MODIFY_PSW")]
		public static int ModifyPsw {
			// ModifyPsw returns only the number held in MODIFY_PSW.
			get {
				if (MODIFY_PSW_jfieldId == IntPtr.Zero)
					MODIFY_PSW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MODIFY_PSW", "I");
				return JNIEnv.GetStaticIntField (class_ref, MODIFY_PSW_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='MODIFY_USER']"
		[Register ("MODIFY_USER")]
		public static int ModifyUser {
			// ModifyUser reads MODIFY_USER and changes nothing.
			get {
				if (MODIFY_USER_jfieldId == IntPtr.Zero)
					MODIFY_USER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MODIFY_USER", "I");
				return JNIEnv.GetStaticIntField (class_ref, MODIFY_USER_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='MONITOR_PLATFORM']"
		[Register ("MONITOR_PLATFORM")]
		public static int MonitorPlatform {
			// MonitorPlatform reads MONITOR_PLATFORM through its own cache.
			get {
				if (MONITOR_PLATFORM_jfieldId == IntPtr.Zero)
					MONITOR_PLATFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONITOR_PLATFORM", "I");
				return JNIEnv.GetStaticIntField (class_ref, MONITOR_PLATFORM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='MOTION']"
		[Register ("MOTION")]
		public static int Motion {
			// Motion and AbilityMotionFunc read different fields.
			get {
				if (MOTION_jfieldId == IntPtr.Zero)
					MOTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MOTION", "I");
				return JNIEnv.GetStaticIntField (class_ref, MOTION_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NAT']"
		[Register ("NAT")]
		public static int Nat {
			// Nat and NatStatusInfo read NAT and NAT_STATUS_INFO separately.
			get {
				if (NAT_jfieldId == IntPtr.Zero)
					NAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NAT", "I");
				return JNIEnv.GetStaticIntField (class_ref, NAT_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NAT_STATUS_INFO']"
		[Register ("NAT_STATUS_INFO")]
		public static int NatStatusInfo {
			get {
				if (NAT_STATUS_INFO_jfieldId == IntPtr.Zero)
					NAT_STATUS_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NAT_STATUS_INFO", "I");
				return JNIEnv.GetStaticIntField (class_ref, NAT_STATUS_INFO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NETABORT']"
		[Register ("NETABORT")]
		public static int Netabort {
			// Netabort and Netipconflict each resolve their own field.
			get {
				if (NETABORT_jfieldId == IntPtr.Zero)
					NETABORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETABORT", "I");
				return JNIEnv.GetStaticIntField (class_ref, NETABORT_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NETIPCONFLICT']"
		[Register ("NETIPCONFLICT")]
		public static int Netipconflict {
			get {
				if (NETIPCONFLICT_jfieldId == IntPtr.Zero)
					NETIPCONFLICT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETIPCONFLICT", "I");
				return JNIEnv.GetStaticIntField (class_ref, NETIPCONFLICT_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NETPLAT_ANJU_P2P']"
		[Register ("NETPLAT_ANJU_P2P")]
		public static int NetplatAnjuP2p {
			// The lower-case p2p in the managed name has no bearing on the lookup, which uses the
			// Java spelling.
			get {
				if (NETPLAT_ANJU_P2P_jfieldId == IntPtr.Zero)
					NETPLAT_ANJU_P2P_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETPLAT_ANJU_P2P", "I");
				return JNIEnv.GetStaticIntField (class_ref, NETPLAT_ANJU_P2P_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NETPLAT_DALDENOR']"
		[Register ("NETPLAT_DALDENOR")]
		public static int NetplatDaldenor {
			// NetplatDaldenor reads NETPLAT_DALDENOR through its own cache.
			get {
				if (NETPLAT_DALDENOR_jfieldId == IntPtr.Zero)
					NETPLAT_DALDENOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETPLAT_DALDENOR", "I");
				return JNIEnv.GetStaticIntField (class_ref, NETPLAT_DALDENOR_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_3G']"
		[Register ("NET_3G")]
		public static int Net3g {
			// Net3g reads NET_3G, while Cfg3gStatus reads CFG_3G_STATUS.
			get {
				if (NET_3G_jfieldId == IntPtr.Zero)
					NET_3G_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_3G", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_3G_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_ALARM']"
		[Register ("NET_ALARM")]
		public static int NetAlarm {
			// NetAlarm and CfgIpcAlarm read separate fields.
			get {
				if (NET_ALARM_jfieldId == IntPtr.Zero)
					NET_ALARM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_ALARM", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_ALARM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_ARSP']"
		[Register ("NET_ARSP")]
		public static int NetArsp {
			// NetArsp reads NET_ARSP through its own cache.
			get {
				if (NET_ARSP_jfieldId == IntPtr.Zero)
					NET_ARSP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_ARSP", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_ARSP_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_DAS']"
		[Register ("NET_DAS")]
		public static int NetDas {
			get {
				if (NET_DAS_jfieldId == IntPtr.Zero)
					NET_DAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_DAS", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_DAS_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_DDNS']"
		[Register ("NET_DDNS")]
		public static int NetDdns {
			// NetDdns and AbilityDdnsServer read separate fields.
			get {
				if (NET_DDNS_jfieldId == IntPtr.Zero)
					NET_DDNS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_DDNS", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_DDNS_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_DECODER']"
		[Register ("NET_DECODER")]
		public static int NetDecoder {
			// NetDecoder, NetDecoderV2 and NetDecoderV3 each resolve their own field, and reading
			// one leaves the others unresolved.
			get {
				if (NET_DECODER_jfieldId == IntPtr.Zero)
					NET_DECODER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_DECODER", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_DECODER_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_DECODER_V2']"
		[Register ("NET_DECODER_V2")]
		public static int NetDecoderV2 {
			get {
				if (NET_DECODER_V2_jfieldId == IntPtr.Zero)
					NET_DECODER_V2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_DECODER_V2", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_DECODER_V2_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_DECODER_V3']"
		[Register ("NET_DECODER_V3")]
		public static int NetDecoderV3 {
			get {
				if (NET_DECODER_V3_jfieldId == IntPtr.Zero)
					NET_DECODER_V3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_DECODER_V3", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_DECODER_V3_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_DHCP']"
		[Register ("NET_DHCP")]
		public static int NetDhcp {
			// NetDhcp reads NET_DHCP through its own cache.
			get {
				if (NET_DHCP_jfieldId == IntPtr.Zero)
					NET_DHCP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_DHCP", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_DHCP_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_DNS']"
		[Register ("NET_DNS")]
		public static int NetDns {
			// NetDns reads NET_DNS, a field separate from NET_DDNS.
			get {
				if (NET_DNS_jfieldId == IntPtr.Zero)
					NET_DNS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_DNS", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_DNS_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_EMAIL']"
		[Register ("NET_EMAIL")]
		public static int NetEmail {
			// NetEmail reads NET_EMAIL through its own cache.
			get {
				if (NET_EMAIL_jfieldId == IntPtr.Zero)
					NET_EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_EMAIL", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_EMAIL_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_FTPSERVER']"
		[Register ("NET_FTPSERVER")]
		public static int NetFtpserver {
			// NetFtpserver and CfgFtpTest read separate fields.
			get {
				if (NET_FTPSERVER_jfieldId == IntPtr.Zero)
					NET_FTPSERVER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_FTPSERVER", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_FTPSERVER_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_IPFILTER']"
		[Register ("NET_IPFILTER")]
		public static int NetIpfilter {
			// NetIpfilter reads NET_IPFILTER through its own cache.
			get {
				if (NET_IPFILTER_jfieldId == IntPtr.Zero)
					NET_IPFILTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_IPFILTER", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_IPFILTER_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_KEYBOARD']"
		[Register ("NET_KEYBOARD")]
		public static int NetKeyboard {
			// NetKeyboard reads NET_KEYBOARD, while AbilityNetKeyboard earlier reads
			// ABILITY_NET_KEYBOARD.
			get {
				if (NET_KEYBOARD_jfieldId == IntPtr.Zero)
					NET_KEYBOARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_KEYBOARD", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_KEYBOARD_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_LOCALSEARCH']"
		[Register ("NET_LOCALSEARCH")]
		public static int NetLocalsearch {
			// NetLocalsearch reads NET_LOCALSEARCH through its own cache.
			get {
				if (NET_LOCALSEARCH_jfieldId == IntPtr.Zero)
					NET_LOCALSEARCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_LOCALSEARCH", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_LOCALSEARCH_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_MEGA']"
		[Register ("NET_MEGA")]
		public static int NetMega {
			get {
				if (NET_MEGA_jfieldId == IntPtr.Zero)
					NET_MEGA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_MEGA", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_MEGA_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_MOBILE']"
		[Register ("NET_MOBILE")]
		public static int NetMobile {
			// NetMobile comes from Java at run time, while EnetTypeMobile is the C# constant 2; no
			// code here relates them.
			get {
				if (NET_MOBILE_jfieldId == IntPtr.Zero)
					NET_MOBILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_MOBILE", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_MOBILE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_MULTICAST']"
		[Register ("NET_MULTICAST")]
		public static int NetMulticast {
			// NetMulticast reads NET_MULTICAST through its own cache.
			get {
				if (NET_MULTICAST_jfieldId == IntPtr.Zero)
					NET_MULTICAST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_MULTICAST", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_MULTICAST_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_NTP']"
		[Register ("NET_NTP")]
		public static int NetNtp {
			// NetNtp reads NET_NTP through its own cache.
			get {
				if (NET_NTP_jfieldId == IntPtr.Zero)
					NET_NTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_NTP", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_NTP_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_ORDER']"
		[Register ("NET_ORDER")]
		public static int NetOrder {
			// NetOrder reads NET_ORDER, not ABILITY_NETORDER.
			get {
				if (NET_ORDER_jfieldId == IntPtr.Zero)
					NET_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_ORDER", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_ORDER_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_PHONEMEDIAMSG']"
		[Register ("NET_PHONEMEDIAMSG")]
		public static int NetPhonemediamsg {
			// NetPhonemediamsg and NetPhonemsg read separate fields.
			get {
				if (NET_PHONEMEDIAMSG_jfieldId == IntPtr.Zero)
					NET_PHONEMEDIAMSG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_PHONEMEDIAMSG", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_PHONEMEDIAMSG_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_PHONEMSG']"
		[Register ("NET_PHONEMSG")]
		public static int NetPhonemsg {
			get {
				if (NET_PHONEMSG_jfieldId == IntPtr.Zero)
					NET_PHONEMSG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_PHONEMSG", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_PHONEMSG_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_POS']"
		[Register ("NET_POS")]
		public static int NetPos {
			// NetPos reads NET_POS through its own cache.
			get {
				if (NET_POS_jfieldId == IntPtr.Zero)
					NET_POS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_POS", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_POS_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_PPPOE']"
		[Register ("NET_PPPOE")]
		public static int NetPppoe {
			// NetPppoe reads NET_PPPOE through its own cache.
			get {
				if (NET_PPPOE_jfieldId == IntPtr.Zero)
					NET_PPPOE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_PPPOE", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_PPPOE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_RTSP']"
		[Register ("NET_RTSP")]
		public static int NetRtsp {
			// NetRtsp reads NET_RTSP through its own cache.
			get {
				if (NET_RTSP_jfieldId == IntPtr.Zero)
					NET_RTSP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_RTSP", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_RTSP_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_SHISOU']"
		[Register ("NET_SHISOU")]
		public static int NetShisou {
			get {
				if (NET_SHISOU_jfieldId == IntPtr.Zero)
					NET_SHISOU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_SHISOU", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_SHISOU_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_UPNP']"
		[Register ("NET_UPNP")]
		public static int NetUpnp {
			// NetUpnp reads NET_UPNP through its own cache.
			get {
				if (NET_UPNP_jfieldId == IntPtr.Zero)
					NET_UPNP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_UPNP", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_UPNP_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_VVEYE']"
		[Register ("NET_VVEYE")]
		public static int NetVveye {
			get {
				if (NET_VVEYE_jfieldId == IntPtr.Zero)
					NET_VVEYE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_VVEYE", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_VVEYE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_WIFI']"
		[Register ("NET_WIFI")]
		public static int NetWifi {
			// NetWifi comes from Java at run time, while EnetTypeWifi is the C# constant 1; no
			// code here relates them.
			get {
				if (NET_WIFI_jfieldId == IntPtr.Zero)
					NET_WIFI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_WIFI", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_WIFI_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_WIFI_AP_LIST']"
		[Register ("NET_WIFI_AP_LIST")]
		public static int NetWifiApList {
			// NetWifiApList and NetWifi read separate fields.
			get {
				if (NET_WIFI_AP_LIST_jfieldId == IntPtr.Zero)
					NET_WIFI_AP_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_WIFI_AP_LIST", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_WIFI_AP_LIST_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NET_BRATADOR']"
		[Register ("NET_BRATADOR")]
		public static int NetBratador {
			// NetBratador reads NET_BRATADOR, whose cache sits after NET_WIFI_AP_LIST_jfieldId.
			get {
				if (NET_BRATADOR_jfieldId == IntPtr.Zero)
					NET_BRATADOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NET_BRATADOR", "I");
				return JNIEnv.GetStaticIntField (class_ref, NET_BRATADOR_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='NOTHING']"
		[Register ("NOTHING")]
		public static int Nothing {
			// Nothing reads NOTHING and returns the Java int, which need not be zero.
			get {
				if (NOTHING_jfieldId == IntPtr.Zero)
					NOTHING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOTHING", "I");
				return JNIEnv.GetStaticIntField (class_ref, NOTHING_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='OPENTRANSCOMCHANNEL']"
		[Register ("OPENTRANSCOMCHANNEL")]
		public static int Opentranscomchannel {
			// Opentranscomchannel reads OPENTRANSCOMCHANNEL and opens nothing.
			get {
				if (OPENTRANSCOMCHANNEL_jfieldId == IntPtr.Zero)
					OPENTRANSCOMCHANNEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPENTRANSCOMCHANNEL", "I");
				return JNIEnv.GetStaticIntField (class_ref, OPENTRANSCOMCHANNEL_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='OPERATION_NEW_UPGRADE_VERSION_REQ']"
		[Register ("OPERATION_NEW_UPGRADE_VERSION_REQ")]
		public static int OperationNewUpgradeVersionReq {
			// OperationNewUpgradeVersionReq reads its field live on every call.
			get {
				if (OPERATION_NEW_UPGRADE_VERSION_REQ_jfieldId == IntPtr.Zero)
					OPERATION_NEW_UPGRADE_VERSION_REQ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPERATION_NEW_UPGRADE_VERSION_REQ", "I");
				return JNIEnv.GetStaticIntField (class_ref, OPERATION_NEW_UPGRADE_VERSION_REQ_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='OPERATION_SET_LOGO']"
		[Register ("OPERATION_SET_LOGO")]
		public static int OperationSetLogo {
			// OperationSetLogo returns the number held in OPERATION_SET_LOGO and performs no
			// operation.
			get {
				if (OPERATION_SET_LOGO_jfieldId == IntPtr.Zero)
					OPERATION_SET_LOGO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPERATION_SET_LOGO", "I");
				return JNIEnv.GetStaticIntField (class_ref, OPERATION_SET_LOGO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='OSD_INFO']"
		[Register ("OSD_INFO")]
		public static int OsdInfo {
			// OsdInfo, SetOsdinfo, SetOsdinfoV2 and ConfigOsdinfoDot read four separate fields.
			get {
				if (OSD_INFO_jfieldId == IntPtr.Zero)
					OSD_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OSD_INFO", "I");
				return JNIEnv.GetStaticIntField (class_ref, OSD_INFO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='OUT_MODE']"
		[Register ("OUT_MODE")]
		public static int OutMode {
			// OutMode reads OUT_MODE through its own cache.
			get {
				if (OUT_MODE_jfieldId == IntPtr.Zero)
					OUT_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OUT_MODE", "I");
				return JNIEnv.GetStaticIntField (class_ref, OUT_MODE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='PARAM_EX']"
		[Register ("PARAM_EX")]
		public static int ParamEx {
			// ParamEx reads PARAM_EX through its own cache.
			get {
				if (PARAM_EX_jfieldId == IntPtr.Zero)
					PARAM_EX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARAM_EX", "I");
				return JNIEnv.GetStaticIntField (class_ref, PARAM_EX_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='PMS']"
		[Register ("PMS")]
		public static int Pms {
			// Pms reads PMS, separate from CFG_PMS_MSGNUM.
			get {
				if (PMS_jfieldId == IntPtr.Zero)
					PMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PMS", "I");
				return JNIEnv.GetStaticIntField (class_ref, PMS_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='PTZ']"
		[Register ("PTZ")]
		public static int Ptz {
			// Ptz reads PTZ, while AbilityPtzcontrol and AbilityPtzpro read other fields.
			get {
				if (PTZ_jfieldId == IntPtr.Zero)
					PTZ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PTZ", "I");
				return JNIEnv.GetStaticIntField (class_ref, PTZ_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='PicInBuffer']"
		[Register ("PicInBuffer")]
		public static int PicInBuffer {
			get {
				// PicInBuffer is the Java name in mixed case, and both the managed property and
				// its cache reuse it. JNI compares case-sensitively, so an upper-cased string
				// would not match this field.
				if (PicInBuffer_jfieldId == IntPtr.Zero)
					PicInBuffer_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PicInBuffer", "I");
				return JNIEnv.GetStaticIntField (class_ref, PicInBuffer_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='REBOOT_DEV']"
		[Register ("REBOOT_DEV")]
		public static int RebootDev {
			// RebootDev returns the number in REBOOT_DEV and triggers nothing.
			get {
				if (REBOOT_DEV_jfieldId == IntPtr.Zero)
					REBOOT_DEV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REBOOT_DEV", "I");
				return JNIEnv.GetStaticIntField (class_ref, REBOOT_DEV_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='RECORD']"
		[Register ("RECORD")]
		public static int Record {
			// Record reads RECORD, separate from CFG_EXT_RECORD.
			get {
				if (RECORD_jfieldId == IntPtr.Zero)
					RECORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RECORD", "I");
				return JNIEnv.GetStaticIntField (class_ref, RECORD_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='REMOTECHANNEL']"
		[Register ("REMOTECHANNEL")]
		public static int Remotechannel {
			// Remotechannel reads REMOTECHANNEL through its own cache.
			get {
				if (REMOTECHANNEL_jfieldId == IntPtr.Zero)
					REMOTECHANNEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REMOTECHANNEL", "I");
				return JNIEnv.GetStaticIntField (class_ref, REMOTECHANNEL_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='SERIALREAD']"
		[Register ("SERIALREAD")]
		public static int Serialread {
			// Serialread and Serialwirte read separate fields.
			get {
				if (SERIALREAD_jfieldId == IntPtr.Zero)
					SERIALREAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERIALREAD", "I");
				return JNIEnv.GetStaticIntField (class_ref, SERIALREAD_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='SERIALWIRTE']"
		[Register ("SERIALWIRTE")]
		public static int Serialwirte {
			get {
				// The lookup string SERIALWIRTE is spelled as the Java field is, and the managed
				// name copies it.
				if (SERIALWIRTE_jfieldId == IntPtr.Zero)
					SERIALWIRTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERIALWIRTE", "I");
				return JNIEnv.GetStaticIntField (class_ref, SERIALWIRTE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='SET_OSDINFO']"
		[Register ("SET_OSDINFO")]
		public static int SetOsdinfo {
			// SetOsdinfo is a getter despite its name; it reads SET_OSDINFO.
			get {
				if (SET_OSDINFO_jfieldId == IntPtr.Zero)
					SET_OSDINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_OSDINFO", "I");
				return JNIEnv.GetStaticIntField (class_ref, SET_OSDINFO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='SET_OSDINFO_V2']"
		[Register ("SET_OSDINFO_V2")]
		public static int SetOsdinfoV2 {
			// SetOsdinfoV2 reads SET_OSDINFO_V2, a field separate from SET_OSDINFO.
			get {
				if (SET_OSDINFO_V2_jfieldId == IntPtr.Zero)
					SET_OSDINFO_V2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_OSDINFO_V2", "I");
				return JNIEnv.GetStaticIntField (class_ref, SET_OSDINFO_V2_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='SHELTER']"
		[Register ("SHELTER")]
		public static int Shelter {
			// Shelter reads SHELTER through its own cache.
			get {
				if (SHELTER_jfieldId == IntPtr.Zero)
					SHELTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHELTER", "I");
				return JNIEnv.GetStaticIntField (class_ref, SHELTER_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='SNAP_STORAGE']"
		[Register ("SNAP_STORAGE")]
		public static int SnapStorage {
			// SnapStorage reads SNAP_STORAGE through its own cache.
			get {
				if (SNAP_STORAGE_jfieldId == IntPtr.Zero)
					SNAP_STORAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SNAP_STORAGE", "I");
				return JNIEnv.GetStaticIntField (class_ref, SNAP_STORAGE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='SPVMN_PLATFORM']"
		[Register ("SPVMN_PLATFORM")]
		public static int SpvmnPlatform {
			// SpvmnPlatform reads SPVMN_PLATFORM through its own cache.
			get {
				if (SPVMN_PLATFORM_jfieldId == IntPtr.Zero)
					SPVMN_PLATFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPVMN_PLATFORM", "I");
				return JNIEnv.GetStaticIntField (class_ref, SPVMN_PLATFORM_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='STORAGEFAILURE']"
		[Register ("STORAGEFAILURE")]
		public static int Storagefailure {
			// Storagefailure, Storagelowspace, Storagenotexist and StoragePosition read four
			// separate fields.
			get {
				if (STORAGEFAILURE_jfieldId == IntPtr.Zero)
					STORAGEFAILURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STORAGEFAILURE", "I");
				return JNIEnv.GetStaticIntField (class_ref, STORAGEFAILURE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='STORAGELOWSPACE']"
		[Register ("STORAGELOWSPACE")]
		public static int Storagelowspace {
			get {
				if (STORAGELOWSPACE_jfieldId == IntPtr.Zero)
					STORAGELOWSPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STORAGELOWSPACE", "I");
				return JNIEnv.GetStaticIntField (class_ref, STORAGELOWSPACE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='STORAGENOTEXIST']"
		[Register ("STORAGENOTEXIST")]
		public static int Storagenotexist {
			get {
				if (STORAGENOTEXIST_jfieldId == IntPtr.Zero)
					STORAGENOTEXIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STORAGENOTEXIST", "I");
				return JNIEnv.GetStaticIntField (class_ref, STORAGENOTEXIST_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='STORAGE_POSITION']"
		[Register ("STORAGE_POSITION")]
		public static int StoragePosition {
			get {
				if (STORAGE_POSITION_jfieldId == IntPtr.Zero)
					STORAGE_POSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STORAGE_POSITION", "I");
				return JNIEnv.GetStaticIntField (class_ref, STORAGE_POSITION_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='SYSENCODE']"
		[Register ("SYSENCODE")]
		public static int Sysencode {
			// Sysencode and SysencodeSimpliify read separate fields.
			get {
				if (SYSENCODE_jfieldId == IntPtr.Zero)
					SYSENCODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYSENCODE", "I");
				return JNIEnv.GetStaticIntField (class_ref, SYSENCODE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='SYSENCODE_SIMPLIIFY']"
		[Register ("SYSENCODE_SIMPLIIFY")]
		public static int SysencodeSimpliify {
			get {
				// SYSENCODE_SIMPLIIFY is passed exactly as Java spells it.
				if (SYSENCODE_SIMPLIIFY_jfieldId == IntPtr.Zero)
					SYSENCODE_SIMPLIIFY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYSENCODE_SIMPLIIFY", "I");
				return JNIEnv.GetStaticIntField (class_ref, SYSENCODE_SIMPLIIFY_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='SYSINFO']"
		[Register ("SYSINFO")]
		public static int Sysinfo {
			// Sysinfo reads SYSINFO through its own cache.
			get {
				if (SYSINFO_jfieldId == IntPtr.Zero)
					SYSINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYSINFO", "I");
				return JNIEnv.GetStaticIntField (class_ref, SYSINFO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='SYSNET']"
		[Register ("SYSNET")]
		public static int Sysnet {
			// Sysnet and Sysnormal each resolve their own field.
			get {
				if (SYSNET_jfieldId == IntPtr.Zero)
					SYSNET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYSNET", "I");
				return JNIEnv.GetStaticIntField (class_ref, SYSNET_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='SYSNORMAL']"
		[Register ("SYSNORMAL")]
		public static int Sysnormal {
			get {
				if (SYSNORMAL_jfieldId == IntPtr.Zero)
					SYSNORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYSNORMAL", "I");
				return JNIEnv.GetStaticIntField (class_ref, SYSNORMAL_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='SYS_TIME']"
		[Register ("SYS_TIME")]
		public static int SysTime {
			// SysTime reads SYS_TIME, separate from SYS_TIME_NORTC.
			get {
				if (SYS_TIME_jfieldId == IntPtr.Zero)
					SYS_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYS_TIME", "I");
				return JNIEnv.GetStaticIntField (class_ref, SYS_TIME_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='SYS_TIME_NORTC']"
		[Register ("SYS_TIME_NORTC")]
		public static int SysTimeNortc {
			// SysTimeNortc reads SYS_TIME_NORTC through its own cache.
			get {
				if (SYS_TIME_NORTC_jfieldId == IntPtr.Zero)
					SYS_TIME_NORTC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYS_TIME_NORTC", "I");
				return JNIEnv.GetStaticIntField (class_ref, SYS_TIME_NORTC_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='UNGUARD']"
		[Register ("UNGUARD")]
		public static int Unguard {
			// Unguard reads UNGUARD, independent of GUARD.
			get {
				if (UNGUARD_jfieldId == IntPtr.Zero)
					UNGUARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNGUARD", "I");
				return JNIEnv.GetStaticIntField (class_ref, UNGUARD_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='UPGRADEINFO']"
		[Register ("UPGRADEINFO")]
		public static int Upgradeinfo {
			// Upgradeinfo reads UPGRADEINFO through its own cache.
			get {
				if (UPGRADEINFO_jfieldId == IntPtr.Zero)
					UPGRADEINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPGRADEINFO", "I");
				return JNIEnv.GetStaticIntField (class_ref, UPGRADEINFO_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='USER']"
		[Register ("USER")]
		public static int User {
			// User reads USER, separate from ADD_USER and the other user fields.
			get {
				if (USER_jfieldId == IntPtr.Zero)
					USER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER", "I");
				return JNIEnv.GetStaticIntField (class_ref, USER_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='VIDEOCOLOR']"
		[Register ("VIDEOCOLOR")]
		public static int Videocolor {
			// Videocolor reads VIDEOCOLOR through its own cache.
			get {
				if (VIDEOCOLOR_jfieldId == IntPtr.Zero)
					VIDEOCOLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEOCOLOR", "I");
				return JNIEnv.GetStaticIntField (class_ref, VIDEOCOLOR_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='VIDEOOUT']"
		[Register ("VIDEOOUT")]
		public static int Videoout {
			// Videoout and VideooutPriority read separate fields.
			get {
				if (VIDEOOUT_jfieldId == IntPtr.Zero)
					VIDEOOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEOOUT", "I");
				return JNIEnv.GetStaticIntField (class_ref, VIDEOOUT_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='VIDEOOUT_PRIORITY']"
		[Register ("VIDEOOUT_PRIORITY")]
		public static int VideooutPriority {
			get {
				if (VIDEOOUT_PRIORITY_jfieldId == IntPtr.Zero)
					VIDEOOUT_PRIORITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEOOUT_PRIORITY", "I");
				return JNIEnv.GetStaticIntField (class_ref, VIDEOOUT_PRIORITY_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='VIDEO_ANALYZE']"
		[Register ("VIDEO_ANALYZE")]
		public static int VideoAnalyze {
			// VideoAnalyze reads VIDEO_ANALYZE through its own cache.
			get {
				if (VIDEO_ANALYZE_jfieldId == IntPtr.Zero)
					VIDEO_ANALYZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_ANALYZE", "I");
				return JNIEnv.GetStaticIntField (class_ref, VIDEO_ANALYZE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='VIDEO_FORMAT']"
		[Register ("VIDEO_FORMAT")]
		public static int VideoFormat {
			// VideoFormat reads VIDEO_FORMAT through its own cache.
			get {
				if (VIDEO_FORMAT_jfieldId == IntPtr.Zero)
					VIDEO_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_FORMAT", "I");
				return JNIEnv.GetStaticIntField (class_ref, VIDEO_FORMAT_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='VIDEO_LOSS']"
		[Register ("VIDEO_LOSS")]
		public static int VideoLoss {
			// VideoLoss and LossShowStr read separate fields.
			get {
				if (VIDEO_LOSS_jfieldId == IntPtr.Zero)
					VIDEO_LOSS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_LOSS", "I");
				return JNIEnv.GetStaticIntField (class_ref, VIDEO_LOSS_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='VIDEO_PREVIEW']"
		[Register ("VIDEO_PREVIEW")]
		public static int VideoPreview {
			// VideoPreview reads VIDEO_PREVIEW through its own cache.
			get {
				if (VIDEO_PREVIEW_jfieldId == IntPtr.Zero)
					VIDEO_PREVIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_PREVIEW", "I");
				return JNIEnv.GetStaticIntField (class_ref, VIDEO_PREVIEW_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='VPN']"
		[Register ("VPN")]
		public static int Vpn {
			// Vpn reads VPN through its own cache.
			get {
				if (VPN_jfieldId == IntPtr.Zero)
					VPN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VPN", "I");
				return JNIEnv.GetStaticIntField (class_ref, VPN_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='WIFI_STATUS']"
		[Register ("WIFI_STATUS")]
		public static int WifiStatus {
			// WifiStatus reads WIFI_STATUS through its own cache.
			get {
				if (WIFI_STATUS_jfieldId == IntPtr.Zero)
					WIFI_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WIFI_STATUS", "I");
				return JNIEnv.GetStaticIntField (class_ref, WIFI_STATUS_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='WORK_STATE']"
		[Register ("WORK_STATE")]
		public static int WorkState {
			// WorkState reads WORK_STATE through its own cache.
			get {
				if (WORK_STATE_jfieldId == IntPtr.Zero)
					WORK_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WORK_STATE", "I");
				return JNIEnv.GetStaticIntField (class_ref, WORK_STATE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/field[@name='XMHEARTBEAT']"
		[Register ("XMHEARTBEAT")]
		public static int Xmheartbeat {
			// This is the last lazily resolved getter. Everything after it is class plumbing
			// shared by all the properties.
			get {
				if (XMHEARTBEAT_jfieldId == IntPtr.Zero)
					XMHEARTBEAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XMHEARTBEAT", "I");
				return JNIEnv.GetStaticIntField (class_ref, XMHEARTBEAT_jfieldId);
			}
		}

		/// <summary>
		/// Gives the JNI handle for com/lib/ECONFIG. Every field lookup, every field read and
		/// write, the exact-type constructor and ThresholdClass go through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass look the class up while the
				// handle is zero and store the result, so later calls reuse the stored handle.
				return JNIEnv.FindClass ("com/lib/ECONFIG", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType for the Java.Lang.Object base, which compares them against an
		/// instance's runtime type. Returning class_ref ties that check to com/lib/ECONFIG.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns typeof(ECONFIG) rather than GetType(), so a managed subclass still reports
		/// ECONFIG as the threshold type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ECONFIG); }
		}

		/// <summary>
		/// Wraps an existing Java object handle. transfer tells the base whether to take over that
		/// reference or leave it with the caller.
		/// </summary>
		protected ECONFIG (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib']/class[@name='ECONFIG']/constructor[@name='ECONFIG' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ECONFIG () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call received IntPtr.Zero, so a nonzero Handle here means this object is
			// already bound to a Java instance, and the constructor returns without creating
			// another.
			if (Handle != IntPtr.Zero)
				return;

			// The try has an empty finally, so exceptions from the JNI calls below pass to the
			// caller unchanged.
			try {
				// A managed subclass needs a Java object of the Java type mapped to its own
				// runtime type, so it is created from GetType() with the "()V" constructor
				// signature rather than from class_ref.
				if (GetType () != typeof (ECONFIG)) {
					// StartCreateInstance allocates the Java object and returns a local reference.
					// TransferLocalRef makes SetHandle take ownership of that reference.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the no-argument Java constructor on the object already stored in
					// Handle, completing the two-step creation started above.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here keeps the subclass path from falling through and creating a
					// second Java object with the ECONFIG constructor below.
					return;
				}

				// id_ctor is resolved once from "<init>" with signature "()V" and reused by every
				// later exact-ECONFIG construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// For an exact ECONFIG, the object is allocated from class_ref and the cached
				// constructor ID, and SetHandle again takes over the local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor identified by id_ctor on the new object; once this
				// returns, Handle refers to a constructed com/lib/ECONFIG.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Zero until AbilityAhdEncodeL is first read, then the JNI field ID for
		/// ABILITY_AHD_ENCODE_L. Each cache below pairs with one property in the same way and is
		/// never reset.
		/// </summary>
		static IntPtr ABILITY_AHD_ENCODE_L_jfieldId;

		static IntPtr ABILITY_ANALYZEABILITY_jfieldId;

		static IntPtr ABILITY_BLIND_FUNC_jfieldId;

		static IntPtr ABILITY_CAMERA_jfieldId;

		static IntPtr ABILITY_CARSTATUSNUM_jfieldId;

		static IntPtr ABILITY_COMMPRO_jfieldId;

		static IntPtr ABILITY_DDNS_SERVER_jfieldId;

		static IntPtr ABILITY_DECODE_DELEY_jfieldId;

		static IntPtr ABILITY_DIMEN_CODE_jfieldId;

		static IntPtr ABILITY_ENC_STATICPARAM_jfieldId;

		static IntPtr ABILITY_LANG_jfieldId;

		static IntPtr ABILITY_LANGLIST_jfieldId;

		static IntPtr ABILITY_MAX_PRE_RECORD_jfieldId;

		static IntPtr ABILITY_MOTION_FUNC_jfieldId;

		static IntPtr ABILITY_NETORDER_jfieldId;

		static IntPtr ABILITY_NET_KEYBOARD_jfieldId;

		static IntPtr ABILITY_ONVIF_SUB_PROTOCOL_jfieldId;

		static IntPtr ABILITY_PTZCONTROL_jfieldId;

		static IntPtr ABILITY_PTZPRO_jfieldId;

		static IntPtr ABILITY_SERIALNO_jfieldId;

		static IntPtr ABILITY_SUPPORT_EXTSTREAM_jfieldId;

		static IntPtr ABILITY_SYSFUNC_jfieldId;

		static IntPtr ABILITY_TALK_jfieldId;

		static IntPtr ABILITY_VGARESOLUTION_jfieldId;

		static IntPtr ABILITY_VSTD_jfieldId;

		/// <summary>
		/// Holds the ID for the field spelled ABILTY_ENCODE, used by AbiltyEncode.
		/// </summary>
		static IntPtr ABILTY_ENCODE_jfieldId;

		static IntPtr ADD_GROUP_jfieldId;

		static IntPtr ADD_USER_jfieldId;

		static IntPtr ALARM_CENTER_jfieldId;

		static IntPtr ALARM_IN_jfieldId;

		static IntPtr ALARM_OUT_jfieldId;

		static IntPtr AUTO_jfieldId;

		static IntPtr BUGINFO_jfieldId;

		static IntPtr BUGINFOSAVE_jfieldId;

		static IntPtr C7_PLATFORM_jfieldId;

		static IntPtr CAMERA_jfieldId;

		static IntPtr CARPLATE_jfieldId;

		static IntPtr CAR_INPUT_EXCHANGE_jfieldId;

		static IntPtr CATCHPIC_jfieldId;

		static IntPtr CFG_3G_STATUS_jfieldId;

		static IntPtr CFG_ABILITY_VSTD_jfieldId;

		static IntPtr CFG_APP_DOWN_LINK_jfieldId;

		static IntPtr CFG_ARM_jfieldId;

		static IntPtr CFG_ATHORITY_jfieldId;

		static IntPtr CFG_AUTOLIGHT_jfieldId;

		static IntPtr CFG_AUTO_ARM_jfieldId;

		static IntPtr CFG_AUTO_SWITCH_jfieldId;

		static IntPtr CFG_BAIDU_CLOUD_jfieldId;

		static IntPtr CFG_BROWSER_LANGUAGE_jfieldId;

		static IntPtr CFG_CAMERA_CLEAR_FOG_jfieldId;

		static IntPtr CFG_CAMERA_MOTOR_CONTROL_jfieldId;

		static IntPtr CFG_CAR_BOOT_TYPE_jfieldId;

		static IntPtr CFG_CIENT_INFO_jfieldId;

		static IntPtr CFG_CLOUD_STORAGE_jfieldId;

		static IntPtr CFG_CONS_SENSOR_ALARM_jfieldId;

		static IntPtr CFG_CORRESPONDENT_INFO_jfieldId;

		static IntPtr CFG_CUSTOMIZE_OEMINFO_jfieldId;

		static IntPtr CFG_DATALINK_jfieldId;

		static IntPtr CFG_DDNS_APPLY_jfieldId;

		static IntPtr CFG_DDNS_IPMSG_jfieldId;

		static IntPtr CFG_DECODE_PARAM_jfieldId;

		static IntPtr CFG_DIGITAL_ABILITY_jfieldId;

		static IntPtr CFG_DIGITAL_ENCODE_jfieldId;

		static IntPtr CFG_DIG_TIME_SYN_jfieldId;

		static IntPtr CFG_ENCODECH_DISPLAY_jfieldId;

		static IntPtr CFG_ENCODE_ADD_BEEP_jfieldId;

		static IntPtr CFG_EXT_RECORD_jfieldId;

		static IntPtr CFG_EX_USER_MAP_jfieldId;

		static IntPtr CFG_FISH_EYE_PARAM_jfieldId;

		static IntPtr CFG_FTP_TEST_jfieldId;

		/// <summary>
		/// Cache for CFG_FbExtraStateCtrl. Its mixed case follows the Java name, not the managed
		/// CFGFbExtraStateCtrl.
		/// </summary>
		static IntPtr CFG_FbExtraStateCtrl_jfieldId;

		static IntPtr CFG_GBEYESENV_jfieldId;

		static IntPtr CFG_GSENSORALARM_jfieldId;

		static IntPtr CFG_IDLE_PTZ_STATE_jfieldId;

		static IntPtr CFG_IPC_ALARM_jfieldId;

		static IntPtr CFG_IPC_IP_jfieldId;

		static IntPtr CFG_IPV6_ADDRESS_jfieldId;

		static IntPtr CFG_LAST_SPLIT_STATE_jfieldId;

		static IntPtr CFG_LIGHT_jfieldId;

		static IntPtr CFG_LOGIN_FAILED_jfieldId;

		static IntPtr CFG_MOBILE_WATCH_jfieldId;

		static IntPtr CFG_NETBJTHY_jfieldId;

		static IntPtr CFG_NETPLAT_BJRENRORIA_jfieldId;

		static IntPtr CFG_NETPLAT_SPVMN_NAS_jfieldId;

		static IntPtr CFG_NETPLAT_TUTK_IOTC_jfieldId;

		static IntPtr CFG_ONLINE_UPGRADE_jfieldId;

		static IntPtr CFG_PHONE_jfieldId;

		static IntPtr CFG_PMS_MSGNUM_jfieldId;

		static IntPtr CFG_POWERSOCKET_WIFI_jfieldId;

		static IntPtr CFG_POWER_SOCKET_SET_jfieldId;

		static IntPtr CFG_RESUME_PTZ_STATE_jfieldId;

		static IntPtr CFG_SPARSH_HEARTBEAT_jfieldId;

		static IntPtr CFG_SPEEDALARM_jfieldId;

		static IntPtr CFG_START_UPGRADE_jfieldId;

		static IntPtr CFG_SYSTEMTIME_jfieldId;

		static IntPtr CFG_SYSTEM_TIMING_WORK_jfieldId;

		static IntPtr CFG_TIME_ZONE_jfieldId;

		static IntPtr CFG_TRANS_COMM_DATA_jfieldId;

		static IntPtr CFG_UPGRADE_VERSION_LIST_jfieldId;

		static IntPtr CFG_USB_jfieldId;

		static IntPtr CFG_USE_PROGRAM_jfieldId;

		static IntPtr CFG_VIDEOCOLOR_CUSTOM_jfieldId;

		static IntPtr CFG_WECHATACCOUNT_jfieldId;

		static IntPtr CFG_WECHATRENEW_jfieldId;

		static IntPtr CFG_WIFI_MODE_jfieldId;

		static IntPtr CFG_WORKRECORD_jfieldId;

		static IntPtr CHANNELTILE_DOT_jfieldId;

		static IntPtr CHANNEL_NAME_jfieldId;

		static IntPtr CHNMODE_jfieldId;

		static IntPtr CHNSTATUS_jfieldId;

		static IntPtr CLEAR_LOG_jfieldId;

		static IntPtr CLOSETRANSCOMCHANNEL_jfieldId;

		static IntPtr COMBINEENCODE_jfieldId;

		static IntPtr COMBINEENCODEMODE_jfieldId;

		static IntPtr COMFIG_ABILITY_COMMPRO485_jfieldId;

		static IntPtr COMM_jfieldId;

		static IntPtr COMM485_jfieldId;

		static IntPtr CONFIG_EXPORT_V2_jfieldId;

		static IntPtr CONFIG_OSDINFO_DOT_jfieldId;

		static IntPtr CPCINFO_jfieldId;

		static IntPtr DAS_STATUS_jfieldId;

		static IntPtr DEFAULT_jfieldId;

		static IntPtr DELAY_TIME_jfieldId;

		static IntPtr DELETE_GROUP_jfieldId;

		static IntPtr DELETE_LANGUAGE_jfieldId;

		static IntPtr DELETE_USER_jfieldId;

		static IntPtr DIGITAL_REAL_jfieldId;

		static IntPtr DIGMANAGER_SHOW_jfieldId;

		static IntPtr DISK_INFO_jfieldId;

		static IntPtr DISK_MANAGER_jfieldId;

		static IntPtr ENCODE_STATICPARAM_jfieldId;

		static IntPtr ENCODE_STATICPARAM_V2_jfieldId;

		static IntPtr EXPORT_jfieldId;

		static IntPtr EXPORT_LANGUAGE_jfieldId;

		static IntPtr GODEYE_ALARM_jfieldId;

		static IntPtr GPS_STATUS_jfieldId;

		static IntPtr GPS_TIMING_jfieldId;

		static IntPtr GUARD_jfieldId;

		static IntPtr GUISET_jfieldId;

		static IntPtr IMPORT_jfieldId;

		static IntPtr IMPORT_LANGUAGE_jfieldId;

		/// <summary>
		/// Shared by the getter and setter of Index; whichever runs first fills it.
		/// </summary>
		static IntPtr INDEX_jfieldId;

		/// <summary>
		/// Cache for SELDALIX, read by Seldalix.
		/// </summary>
		static IntPtr SELDALIX_jfieldId;

		static IntPtr LOCALSDK_NET_PLATFORM_jfieldId;

		static IntPtr LOG_EXPORT_jfieldId;

		static IntPtr LOG_INFO_jfieldId;

		static IntPtr LOSS_SHOW_STR_jfieldId;

		static IntPtr MAIL_TEST_jfieldId;

		static IntPtr MEDIA_WATERMARK_jfieldId;

		static IntPtr MODIFY_GROUP_jfieldId;

		static IntPtr MODIFY_PSW_jfieldId;

		static IntPtr MODIFY_USER_jfieldId;

		static IntPtr MONITOR_PLATFORM_jfieldId;

		static IntPtr MOTION_jfieldId;

		static IntPtr NAT_jfieldId;

		static IntPtr NAT_STATUS_INFO_jfieldId;

		static IntPtr NETABORT_jfieldId;

		static IntPtr NETIPCONFLICT_jfieldId;

		static IntPtr NETPLAT_ANJU_P2P_jfieldId;

		static IntPtr NETPLAT_DALDENOR_jfieldId;

		static IntPtr NET_3G_jfieldId;

		static IntPtr NET_ALARM_jfieldId;

		static IntPtr NET_ARSP_jfieldId;

		static IntPtr NET_DAS_jfieldId;

		static IntPtr NET_DDNS_jfieldId;

		static IntPtr NET_DECODER_jfieldId;

		static IntPtr NET_DECODER_V2_jfieldId;

		static IntPtr NET_DECODER_V3_jfieldId;

		static IntPtr NET_DHCP_jfieldId;

		static IntPtr NET_DNS_jfieldId;

		static IntPtr NET_EMAIL_jfieldId;

		static IntPtr NET_FTPSERVER_jfieldId;

		static IntPtr NET_IPFILTER_jfieldId;

		static IntPtr NET_KEYBOARD_jfieldId;

		static IntPtr NET_LOCALSEARCH_jfieldId;

		static IntPtr NET_MEGA_jfieldId;

		static IntPtr NET_MOBILE_jfieldId;

		static IntPtr NET_MULTICAST_jfieldId;

		static IntPtr NET_NTP_jfieldId;

		static IntPtr NET_ORDER_jfieldId;

		static IntPtr NET_PHONEMEDIAMSG_jfieldId;

		static IntPtr NET_PHONEMSG_jfieldId;

		static IntPtr NET_POS_jfieldId;

		static IntPtr NET_PPPOE_jfieldId;

		static IntPtr NET_RTSP_jfieldId;

		static IntPtr NET_SHISOU_jfieldId;

		static IntPtr NET_UPNP_jfieldId;

		static IntPtr NET_VVEYE_jfieldId;

		static IntPtr NET_WIFI_jfieldId;

		static IntPtr NET_WIFI_AP_LIST_jfieldId;

		/// <summary>
		/// Cache for NET_BRATADOR, used by NetBratador.
		/// </summary>
		static IntPtr NET_BRATADOR_jfieldId;

		static IntPtr NOTHING_jfieldId;

		static IntPtr OPENTRANSCOMCHANNEL_jfieldId;

		static IntPtr OPERATION_NEW_UPGRADE_VERSION_REQ_jfieldId;

		static IntPtr OPERATION_SET_LOGO_jfieldId;

		static IntPtr OSD_INFO_jfieldId;

		static IntPtr OUT_MODE_jfieldId;

		static IntPtr PARAM_EX_jfieldId;

		static IntPtr PMS_jfieldId;

		static IntPtr PTZ_jfieldId;

		/// <summary>
		/// Cache for PicInBuffer, named after the mixed-case Java field.
		/// </summary>
		static IntPtr PicInBuffer_jfieldId;

		static IntPtr REBOOT_DEV_jfieldId;

		static IntPtr RECORD_jfieldId;

		static IntPtr REMOTECHANNEL_jfieldId;

		static IntPtr SERIALREAD_jfieldId;

		static IntPtr SERIALWIRTE_jfieldId;

		static IntPtr SET_OSDINFO_jfieldId;

		static IntPtr SET_OSDINFO_V2_jfieldId;

		static IntPtr SHELTER_jfieldId;

		static IntPtr SNAP_STORAGE_jfieldId;

		static IntPtr SPVMN_PLATFORM_jfieldId;

		static IntPtr STORAGEFAILURE_jfieldId;

		static IntPtr STORAGELOWSPACE_jfieldId;

		static IntPtr STORAGENOTEXIST_jfieldId;

		static IntPtr STORAGE_POSITION_jfieldId;

		static IntPtr SYSENCODE_jfieldId;

		static IntPtr SYSENCODE_SIMPLIIFY_jfieldId;

		static IntPtr SYSINFO_jfieldId;

		static IntPtr SYSNET_jfieldId;

		static IntPtr SYSNORMAL_jfieldId;

		static IntPtr SYS_TIME_jfieldId;

		static IntPtr SYS_TIME_NORTC_jfieldId;

		static IntPtr UNGUARD_jfieldId;

		static IntPtr UPGRADEINFO_jfieldId;

		static IntPtr USER_jfieldId;

		static IntPtr VIDEOCOLOR_jfieldId;

		static IntPtr VIDEOOUT_jfieldId;

		static IntPtr VIDEOOUT_PRIORITY_jfieldId;

		static IntPtr VIDEO_ANALYZE_jfieldId;

		static IntPtr VIDEO_FORMAT_jfieldId;

		static IntPtr VIDEO_LOSS_jfieldId;

		static IntPtr VIDEO_PREVIEW_jfieldId;

		static IntPtr VPN_jfieldId;

		static IntPtr WIFI_STATUS_jfieldId;

		static IntPtr WORK_STATE_jfieldId;

		/// <summary>
		/// The last of the per-field caches; java_class_handle and id_ctor below serve the whole
		/// class.
		/// </summary>
		static IntPtr XMHEARTBEAT_jfieldId;

		/// <summary>
		/// Holds the class handle kept by class_ref; it stays zero until class_ref first finds the
		/// class.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Zero until the first exact-ECONFIG construction, then the JNI method ID of the Java
		/// no-argument constructor.
		/// </summary>
		static IntPtr id_ctor;
	}
}
