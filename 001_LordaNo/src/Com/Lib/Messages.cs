/*
 * Exposes three Java classes from the com.lib package to C# through JNI: a set of integer message
 * ids, and two plain field holders. The ids are C# constants, so callers compile the values in and
 * never reach Java for them. Each wrapper finds its Java class lazily through class_ref and caches
 * field and constructor IDs in static fields on first use. Every property reads or writes the Java
 * object behind Handle directly and keeps no managed copy, so a wrapper must own a valid Handle
 * before any property is touched. Byte-array and string properties pass through JNI local
 * references that are released before the accessor returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

#pragma warning disable 1591

[assembly: global::System.CLSCompliant(false)]
namespace Com.Lib {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']"
	[global::Android.Runtime.Register ("com/lib/KSMSGID", DoNotGenerateAcw=true)]
	public partial class KSMSGID : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='ADD_TIMETASK']"
		[Register ("ADD_TIMETASK")]
		public const int AddTimetask = (int) 1008;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='CONFIG']"
		[Register ("CONFIG")]
		public const int Config = (int) 8008;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='DELETE_TIMETASK']"
		[Register ("DELETE_TIMETASK")]
		public const int DeleteTimetask = (int) 1009;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='GET_CAMSTATE']"
		[Register ("GET_CAMSTATE")]
		public const int GetCamstate = (int) 8014;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='GET_COLOR']"
		[Register ("GET_COLOR")]
		public const int GetColor = (int) 8003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='GET_SCENCE']"
		[Register ("GET_SCENCE")]
		public const int GetScence = (int) 8005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='GET_TIMELIST']"
		[Register ("GET_TIMELIST")]
		public const int GetTimelist = (int) 8007;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='GET_TONE']"
		[Register ("GET_TONE")]
		public const int GetTone = (int) 8010;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='GET_VOICE']"
		[Register ("GET_VOICE")]
		public const int GetVoice = (int) 8013;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='Intercom']"
		[Register ("Intercom")]
		public const int Intercom = (int) 80;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='Outbound']"
		[Register ("Outbound")]
		public const int Outbound = (int) 91;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='SET_COLOR']"
		[Register ("SET_COLOR")]
		public const int SetColor = (int) 8004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='SET_CONFIG']"
		[Register ("SET_CONFIG")]
		public const int SetConfig = (int) 8009;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='SET_SCENCE']"
		[Register ("SET_SCENCE")]
		public const int SetScence = (int) 8006;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='SET_TONE']"
		[Register ("SET_TONE")]
		public const int SetTone = (int) 8011;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='SET_VOICE']"
		[Register ("SET_VOICE")]
		public const int SetVoice = (int) 8012;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='Share']"
		[Register ("Share")]
		public const int Share = (int) 160;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='TIME_DELAY_CANEL']"
		[Register ("TIME_DELAY_CANEL")]
		public const int TimeDelayCanel = (int) 4002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='Tone']"
		[Register ("Tone")]
		public const int Tone = (int) 81;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='Voice']"
		[Register ("Voice")]
		public const int Voice = (int) 82;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/field[@name='WarningTone']"
		[Register ("WarningTone")]
		public const int WarningTone = (int) 138;
		/// <summary>
		/// Cached JNI class reference for com/lib/KSMSGID. It stays zero until class_ref first
		/// runs, and FindClass fills it through the ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass does the lookup only while java_class_handle is zero and returns the
				// cached reference after that. The slash-separated name must match the Java class
				// exactly, or every member of this wrapper fails.
				return JNIEnv.FindClass ("com/lib/KSMSGID", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper is bound to. Together with ThresholdType below, it
		/// lets the base class tell an instance of exactly this type from one of a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Must name this exact class. A subclass that returned its own type here would no longer
		/// be told apart from KSMSGID.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (KSMSGID); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer states whether
		/// the wrapper takes over the passed reference or must leave it to the caller.
		/// </summary>
		protected KSMSGID (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is looked up on the first construction
		/// of exactly KSMSGID and reused after that.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib']/class[@name='KSMSGID']/constructor[@name='KSMSGID' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe KSMSGID ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this wrapper. Going on
			// would create a second Java object and replace the first.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty because neither path holds a local reference that needs
			// releasing. Any exception simply propagates out of the constructor.
			try {
				// A managed subclass needs a Java object of its own Java type, not
				// com/lib/KSMSGID. It therefore builds from GetType() with the "()V" signature and
				// skips id_ctor, which belongs to the base class only.
				if (GetType () != typeof (KSMSGID)) {
					// StartCreateInstance only allocates the object and returns a local reference.
					// TransferLocalRef hands that reference to SetHandle, which makes it the
					// wrapper's Handle.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object just allocated. It has to come after
					// SetHandle, because it works on Handle.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here keeps the base-class path below from allocating a second
					// object.
					return;
				}

				// Lazy lookup. The first plain construction pays for GetMethodID, and later ones
				// reuse the ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step creation as the subclass path, but aimed at the cached constructor
				// of com/lib/MsgContent's sibling class, KSMSGID itself.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Calls the constructor through class_ref and id_ctor on the handle just set. Once
				// this returns, the object is ready for use.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='MsgContent']"
	[global::Android.Runtime.Register ("com/lib/MsgContent", DoNotGenerateAcw=true)]
	public partial class MsgContent : global::Java.Lang.Object {

		/// <summary>
		/// Field ID for arg3, shared by all MsgContent instances. Zero means it has not been looked
		/// up yet.
		/// </summary>
		static IntPtr arg3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='MsgContent']/field[@name='arg3']"
		[Register ("arg3")]
		public int Arg3 {
			// Resolves the ID before reading, since the getter may be the first accessor to run.
			// GetIntField reads the live Java value on every call, so two reads can differ if Java
			// code writes the field in between.
			get {
				if (arg3_jfieldId == IntPtr.Zero)
					arg3_jfieldId = JNIEnv.GetFieldID (class_ref, "arg3", "I");
				// "I" in the lookup above is the JNI signature of a Java int. It must match the
				// Java declaration, or GetFieldID fails.
				return JNIEnv.GetIntField (Handle, arg3_jfieldId);
			}
			// The setter repeats the lazy lookup because it may be called before any getter.
			set {
				if (arg3_jfieldId == IntPtr.Zero)
					arg3_jfieldId = JNIEnv.GetFieldID (class_ref, "arg3", "I");
				// The try has nothing to release, since an int is passed by value with no JNI
				// reference.
				try {
					// Writes straight into the Java field. The new value is visible at once to
					// Java code holding the same object.
					JNIEnv.SetField (Handle, arg3_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for pData, whose signature "[B" is a Java byte array.
		/// </summary>
		static IntPtr pData_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='MsgContent']/field[@name='pData']"
		[Register ("pData")]
		public global::System.Collections.Generic.IList<byte> PData {
			// Each read builds a new managed wrapper around whatever array the Java field holds at
			// that moment.
			get {
				if (pData_jfieldId == IntPtr.Zero)
					pData_jfieldId = JNIEnv.GetFieldID (class_ref, "pData", "[B");
				// GetObjectField returns a local reference. TransferLocalRef lets FromJniHandle
				// take and release it, so repeated reads do not pile up local references.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, pData_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Converts the list into a Java array reference before storing it in the field.
			set {
				if (pData_jfieldId == IntPtr.Zero)
					pData_jfieldId = JNIEnv.GetFieldID (class_ref, "pData", "[B");
				// ToLocalJniHandle yields a local reference that this setter owns.
				IntPtr local_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own reference to the array, so the local one is no
					// longer needed after this call.
					JNIEnv.SetField (Handle, pData_jfieldId, local_value);
				} finally {
					// Released in finally, so the local reference is freed even when SetField
					// throws.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for sender, an int field, looked up lazily like arg3.
		/// </summary>
		static IntPtr sender_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='MsgContent']/field[@name='sender']"
		[Register ("sender")]
		public int Sender {
			// Reads the current Java value on each call, with no caching of the value itself.
			get {
				if (sender_jfieldId == IntPtr.Zero)
					sender_jfieldId = JNIEnv.GetFieldID (class_ref, "sender", "I");
				return JNIEnv.GetIntField (Handle, sender_jfieldId);
			}
			// Same lazy ID lookup as the getter, because either accessor may run first.
			set {
				if (sender_jfieldId == IntPtr.Zero)
					sender_jfieldId = JNIEnv.GetFieldID (class_ref, "sender", "I");
				try {
					JNIEnv.SetField (Handle, sender_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for seq, another int field handled exactly like sender and arg3.
		/// </summary>
		static IntPtr seq_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='MsgContent']/field[@name='seq']"
		[Register ("seq")]
		public int Seq {
			// Live read of the Java int, so no managed copy of the value is kept.
			get {
				if (seq_jfieldId == IntPtr.Zero)
					seq_jfieldId = JNIEnv.GetFieldID (class_ref, "seq", "I");
				return JNIEnv.GetIntField (Handle, seq_jfieldId);
			}
			// The write takes effect on the Java object immediately.
			set {
				if (seq_jfieldId == IntPtr.Zero)
					seq_jfieldId = JNIEnv.GetFieldID (class_ref, "seq", "I");
				try {
					JNIEnv.SetField (Handle, seq_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for str. The signature "Ljava/lang/String;" must match the Java type, or the
		/// lookup fails.
		/// </summary>
		static IntPtr str_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='MsgContent']/field[@name='str']"
		[Register ("str")]
		public string Str {
			get {
				if (str_jfieldId == IntPtr.Zero)
					str_jfieldId = JNIEnv.GetFieldID (class_ref, "str", "Ljava/lang/String;");
				// The object field comes back as a local reference to a Java string.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, str_jfieldId);
				// GetString converts it to a .NET string and, through TransferLocalRef, releases
				// the local reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (str_jfieldId == IntPtr.Zero)
					str_jfieldId = JNIEnv.GetFieldID (class_ref, "str", "Ljava/lang/String;");
				// NewString makes a Java string from the managed value and returns a local
				// reference that this setter must free.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The field then holds its own reference to the string.
					JNIEnv.SetField (Handle, str_jfieldId, native_value);
				} finally {
					// Frees the temporary reference whether or not SetField succeeds.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Class reference cache for com/lib/MsgContent, filled on first use of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every field-ID lookup in this class goes through this reference.
				return JNIEnv.FindClass ("com/lib/MsgContent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Same role as in KSMSGID: it names the Java class this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass, it identifies instances that are exactly MsgContent.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MsgContent); }
		}

		/// <summary>
		/// Attaches the wrapper to an existing Java object and does not create a new one.
		/// </summary>
		protected MsgContent (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of MsgContent's no-argument constructor.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib']/class[@name='MsgContent']/constructor[@name='MsgContent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MsgContent ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Empty finally: there are no local references to release on either path.
			try {
				// A managed subclass is created from its own type, so id_ctor is not used for it.
				if (GetType () != typeof (MsgContent)) {
					// Allocation only; the constructor has not run at this point.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the constructor on Handle, so it must follow SetHandle.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					// Stops the base-class creation below from running as well.
					return;
				}

				// The ID is looked up once and then reused for every later plain construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The new local reference becomes the wrapper's Handle through TransferLocalRef.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction by invoking the cached constructor on the new object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='SClientMessageInfo']"
	[global::Android.Runtime.Register ("com/lib/SClientMessageInfo", DoNotGenerateAcw=true)]
	public partial class SClientMessageInfo : global::Java.Lang.Object {

		/// <summary>
		/// Field ID for st_a_hUser. The Java field names carry letter prefixes a through j, and
		/// each one maps to its own property below.
		/// </summary>
		static IntPtr st_a_hUser_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SClientMessageInfo']/field[@name='st_a_hUser']"
		[Register ("st_a_hUser")]
		public int StAHUser {
			// Reads the live int from the Java object each time it is called.
			get {
				if (st_a_hUser_jfieldId == IntPtr.Zero)
					st_a_hUser_jfieldId = JNIEnv.GetFieldID (class_ref, "st_a_hUser", "I");
				return JNIEnv.GetIntField (Handle, st_a_hUser_jfieldId);
			}
			// Setter with the same lazy lookup, so it works even if it runs before the getter.
			set {
				if (st_a_hUser_jfieldId == IntPtr.Zero)
					st_a_hUser_jfieldId = JNIEnv.GetFieldID (class_ref, "st_a_hUser", "I");
				try {
					JNIEnv.SetField (Handle, st_a_hUser_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for st_b_serverIP, a byte-array field.
		/// </summary>
		static IntPtr st_b_serverIP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SClientMessageInfo']/field[@name='st_b_serverIP']"
		[Register ("st_b_serverIP")]
		public global::System.Collections.Generic.IList<byte> StBServerIP {
			get {
				if (st_b_serverIP_jfieldId == IntPtr.Zero)
					st_b_serverIP_jfieldId = JNIEnv.GetFieldID (class_ref, "st_b_serverIP", "[B");
				// The local reference from GetObjectField is handed to FromJniHandle for release.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, st_b_serverIP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (st_b_serverIP_jfieldId == IntPtr.Zero)
					st_b_serverIP_jfieldId = JNIEnv.GetFieldID (class_ref, "st_b_serverIP", "[B");
				// A temporary local reference, freed in the finally block after the field is set.
				IntPtr local_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, st_b_serverIP_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for st_c_nServerPort, an int field.
		/// </summary>
		static IntPtr st_c_nServerPort_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SClientMessageInfo']/field[@name='st_c_nServerPort']"
		[Register ("st_c_nServerPort")]
		public int StCNServerPort {
			// Each call reads the current Java value; nothing is stored on the managed side.
			get {
				if (st_c_nServerPort_jfieldId == IntPtr.Zero)
					st_c_nServerPort_jfieldId = JNIEnv.GetFieldID (class_ref, "st_c_nServerPort", "I");
				return JNIEnv.GetIntField (Handle, st_c_nServerPort_jfieldId);
			}
			set {
				if (st_c_nServerPort_jfieldId == IntPtr.Zero)
					st_c_nServerPort_jfieldId = JNIEnv.GetFieldID (class_ref, "st_c_nServerPort", "I");
				try {
					JNIEnv.SetField (Handle, st_c_nServerPort_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for st_d_serverUrl, a byte array handled like st_b_serverIP.
		/// </summary>
		static IntPtr st_d_serverUrl_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SClientMessageInfo']/field[@name='st_d_serverUrl']"
		[Register ("st_d_serverUrl")]
		public global::System.Collections.Generic.IList<byte> StDServerUrl {
			get {
				if (st_d_serverUrl_jfieldId == IntPtr.Zero)
					st_d_serverUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "st_d_serverUrl", "[B");
				// Each read wraps the array the field holds right now.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, st_d_serverUrl_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (st_d_serverUrl_jfieldId == IntPtr.Zero)
					st_d_serverUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "st_d_serverUrl", "[B");
				// The local reference is released below even if SetField throws.
				IntPtr local_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, st_d_serverUrl_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for st_e_bDownloadVideoAd. It is a Java int and is passed through unchanged,
		/// with no conversion to bool.
		/// </summary>
		static IntPtr st_e_bDownloadVideoAd_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SClientMessageInfo']/field[@name='st_e_bDownloadVideoAd']"
		[Register ("st_e_bDownloadVideoAd")]
		public int StEBDownloadVideoAd {
			// Live read of the Java int field.
			get {
				if (st_e_bDownloadVideoAd_jfieldId == IntPtr.Zero)
					st_e_bDownloadVideoAd_jfieldId = JNIEnv.GetFieldID (class_ref, "st_e_bDownloadVideoAd", "I");
				return JNIEnv.GetIntField (Handle, st_e_bDownloadVideoAd_jfieldId);
			}
			set {
				if (st_e_bDownloadVideoAd_jfieldId == IntPtr.Zero)
					st_e_bDownloadVideoAd_jfieldId = JNIEnv.GetFieldID (class_ref, "st_e_bDownloadVideoAd", "I");
				try {
					JNIEnv.SetField (Handle, st_e_bDownloadVideoAd_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for st_f_bDownloadImageAd, also an int passed through as is.
		/// </summary>
		static IntPtr st_f_bDownloadImageAd_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SClientMessageInfo']/field[@name='st_f_bDownloadImageAd']"
		[Register ("st_f_bDownloadImageAd")]
		public int StFBDownloadImageAd {
			// Reads the Java field on each call.
			get {
				if (st_f_bDownloadImageAd_jfieldId == IntPtr.Zero)
					st_f_bDownloadImageAd_jfieldId = JNIEnv.GetFieldID (class_ref, "st_f_bDownloadImageAd", "I");
				return JNIEnv.GetIntField (Handle, st_f_bDownloadImageAd_jfieldId);
			}
			set {
				if (st_f_bDownloadImageAd_jfieldId == IntPtr.Zero)
					st_f_bDownloadImageAd_jfieldId = JNIEnv.GetFieldID (class_ref, "st_f_bDownloadImageAd", "I");
				try {
					JNIEnv.SetField (Handle, st_f_bDownloadImageAd_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for st_g_tempFilePath, stored as a byte array rather than a string.
		/// </summary>
		static IntPtr st_g_tempFilePath_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SClientMessageInfo']/field[@name='st_g_tempFilePath']"
		[Register ("st_g_tempFilePath")]
		public global::System.Collections.Generic.IList<byte> StGTempFilePath {
			get {
				if (st_g_tempFilePath_jfieldId == IntPtr.Zero)
					st_g_tempFilePath_jfieldId = JNIEnv.GetFieldID (class_ref, "st_g_tempFilePath", "[B");
				// The wrapper takes ownership of the local reference returned by GetObjectField.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, st_g_tempFilePath_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (st_g_tempFilePath_jfieldId == IntPtr.Zero)
					st_g_tempFilePath_jfieldId = JNIEnv.GetFieldID (class_ref, "st_g_tempFilePath", "[B");
				// The temporary local reference is freed in finally once the field holds the
				// array.
				IntPtr local_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, st_g_tempFilePath_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for st_h_nViewWidth, an int field.
		/// </summary>
		static IntPtr st_h_nViewWidth_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SClientMessageInfo']/field[@name='st_h_nViewWidth']"
		[Register ("st_h_nViewWidth")]
		public int StHNViewWidth {
			// Returns whatever value Java holds at the moment of the call.
			get {
				if (st_h_nViewWidth_jfieldId == IntPtr.Zero)
					st_h_nViewWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "st_h_nViewWidth", "I");
				return JNIEnv.GetIntField (Handle, st_h_nViewWidth_jfieldId);
			}
			set {
				if (st_h_nViewWidth_jfieldId == IntPtr.Zero)
					st_h_nViewWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "st_h_nViewWidth", "I");
				try {
					JNIEnv.SetField (Handle, st_h_nViewWidth_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for st_i_nViewHeight, handled like st_h_nViewWidth.
		/// </summary>
		static IntPtr st_i_nViewHeight_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SClientMessageInfo']/field[@name='st_i_nViewHeight']"
		[Register ("st_i_nViewHeight")]
		public int StINViewHeight {
			// Live read of the Java int field.
			get {
				if (st_i_nViewHeight_jfieldId == IntPtr.Zero)
					st_i_nViewHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "st_i_nViewHeight", "I");
				return JNIEnv.GetIntField (Handle, st_i_nViewHeight_jfieldId);
			}
			set {
				if (st_i_nViewHeight_jfieldId == IntPtr.Zero)
					st_i_nViewHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "st_i_nViewHeight", "I");
				try {
					JNIEnv.SetField (Handle, st_i_nViewHeight_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for st_j_language, a byte-array field.
		/// </summary>
		static IntPtr st_j_language_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='SClientMessageInfo']/field[@name='st_j_language']"
		[Register ("st_j_language")]
		public global::System.Collections.Generic.IList<byte> StJLanguage {
			get {
				if (st_j_language_jfieldId == IntPtr.Zero)
					st_j_language_jfieldId = JNIEnv.GetFieldID (class_ref, "st_j_language", "[B");
				// Same local-reference handoff as the other byte-array getters.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, st_j_language_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (st_j_language_jfieldId == IntPtr.Zero)
					st_j_language_jfieldId = JNIEnv.GetFieldID (class_ref, "st_j_language", "[B");
				// The local reference is released in finally after SetField, whether or not the
				// call succeeds.
				IntPtr local_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, st_j_language_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Class reference cache for com/lib/SClientMessageInfo, used by all ten field lookups
		/// above.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The lookup runs only while the cache is zero.
				return JNIEnv.FindClass ("com/lib/SClientMessageInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class this wrapper binds, as in the two classes above.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Lets the base class spot managed subclasses of SClientMessageInfo.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SClientMessageInfo); }
		}

		/// <summary>
		/// Wraps an existing Java object, following the ownership given by transfer.
		/// </summary>
		protected SClientMessageInfo (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the no-argument Java constructor.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib']/class[@name='SClientMessageInfo']/constructor[@name='SClientMessageInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SClientMessageInfo ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer already exists, so no duplicate object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty; any exception leaves the constructor unchanged.
			try {
				// Subclasses are created from their own Java type and bypass id_ctor.
				if (GetType () != typeof (SClientMessageInfo)) {
					// Allocates the object and adopts its local reference as Handle.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the constructor after the handle is set.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					// Prevents the base-class path below from running as well.
					return;
				}

				// Looks the constructor ID up on first use only.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocates a com/lib/SClientMessageInfo object and takes over its reference.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Finishes construction, after which the field properties can be used.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
#pragma warning restore 1591
