/*
 * Exposes the static methods of the Java class com/basic/G to managed code over JNI, along with
 * constructors that create or wrap a Java instance. Each wrapper looks up its Java method ID on
 * first use and keeps it in its own static field. It then packs its arguments into a stack array
 * of JValue in signature order, calls the static Java method on class_ref, and turns the returned
 * local reference into a managed string, array or wrapper object. Managed arrays are copied into
 * new Java arrays before the call and copied back afterwards, so Java writes to them reach the
 * caller. Java strings and arrays made for arguments are released in finally blocks.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Basic
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.basic']/class[@name='G']"
	[global::Android.Runtime.Register ("com/basic/G", DoNotGenerateAcw=true)]
	public class G : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI reference to the Java class com/basic/G. It stays IntPtr.Zero until class_ref
		/// is first read; JNIEnv.FindClass then fills it through the ref argument, and later reads
		/// reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every static wrapper and the plain-G constructor path call into Java through this
		/// reference, so the first of them to run triggers the class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/basic/G", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this reports to the Java.Lang.Object base the Java class
		/// and the managed type this binding maps to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (G); }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists instead of creating one. The transfer
		/// argument says whether this wrapper takes over javaReference or leaves its ownership with
		/// the caller.
		/// </summary>
		protected G (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI method ID of the Java no-argument constructor, named "&lt;init&gt;" with signature
		/// "()V". It is looked up only when a plain G, not a subclass, is constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.basic']/class[@name='G']/constructor[@name='G' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public G () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero. A non-zero Handle here therefore means a Java peer
			// was already attached, and the early return keeps this constructor from creating a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java type. That instance is created from
				// GetType() with the "()V" signature rather than from class_ref and id_ctor.
				if (GetType () != typeof (G)) {
					// SetHandle takes ownership of the local reference returned by
					// StartCreateInstance through TransferLocalRef. FinishCreateInstance reads
					// Handle, so the handle must be set before that call runs.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// Plain-G path: the constructor ID is resolved once and reused for later
				// instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// This is the same two-step create and finish as the subclass branch, but driven
				// by class_ref and the cached constructor ID instead of a type and signature.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the Java getSDPath. It is zero until the property is first read.
		/// </summary>
		static IntPtr id_getSDPath;
		/// <summary>
		/// A read-only property backed by a call to the Java static getSDPath. Each read calls into
		/// Java again; the string itself is not cached here.
		/// </summary>
		public static unsafe string SDPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.basic']/class[@name='G']/method[@name='getSDPath' and count(parameter)=0]"
			[Register ("getSDPath", "()Ljava/lang/String;", "GetGetSDPathHandler")]
			get {
				if (id_getSDPath == IntPtr.Zero)
					id_getSDPath = JNIEnv.GetStaticMethodID (class_ref, "getSDPath", "()Ljava/lang/String;");
				try {
					// GetString converts the returned Java string to a managed string. With
					// TransferLocalRef it also takes over the local reference the call produced,
					// so no separate delete is needed here.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSDPath), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field names record the Java overload they resolve. Several Java methods share a name,
		/// and each overload needs its own method ID.
		/// </summary>
		static IntPtr id_ArrayToString_arrayBIarrayI;
		/// <summary>
		/// The JNI signature "([BI[I)Ljava/lang/String;" reads as byte[], int, int[] returning
		/// String. The three __args slots below are filled in exactly that order: pData, nStart,
		/// nNext.
		/// </summary>
		[Register ("ArrayToString", "([BI[I)Ljava/lang/String;", "")]
		public static unsafe string ArrayToString (byte[] pData, int nStart, int[] nNext)
		{
			if (id_ArrayToString_arrayBIarrayI == IntPtr.Zero)
				id_ArrayToString_arrayBIarrayI = JNIEnv.GetStaticMethodID (class_ref, "ArrayToString", "([BI[I)Ljava/lang/String;");
			// Both managed arrays are copied into new Java arrays before the try block. The
			// finally below then holds a local reference to clean up for each non-null input.
			IntPtr native_pData = JNIEnv.NewArray (pData);
			IntPtr native_nNext = JNIEnv.NewArray (nNext);
			try {
				// stackalloc places the argument block on the stack, so nothing has to be freed.
				// Its length must equal the number of parameters in the signature, three here.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_pData);
				__args [1] = new JValue (nStart);
				__args [2] = new JValue (native_nNext);
				// A Java exception raised by this call surfaces as a managed exception. The
				// finally block still runs in that case.
				string __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_ArrayToString_arrayBIarrayI, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Copy-back runs in finally. Even if the Java call throws, changes it made to
				// pData reach the caller's array before the local reference is deleted.
				if (pData != null) {
					JNIEnv.CopyArray (native_pData, pData);
					JNIEnv.DeleteLocalRef (native_pData);
				}
				// nNext is copied back the same way. A caller passing, for example, new int[1] can
				// read whatever the Java side stored at index 0 once the call returns.
				if (nNext != null) {
					JNIEnv.CopyArray (native_nNext, nNext);
					JNIEnv.DeleteLocalRef (native_nNext);
				}
			}
		}

		/// <summary>
		/// Method ID for the BytesToObj overload that takes one object and a byte array. It is kept
		/// apart from the two Object[] overloads below.
		/// </summary>
		static IntPtr id_BytesToObj_Ljava_lang_Object_arrayB;
		[Register ("BytesToObj", "(Ljava/lang/Object;[B)I", "")]
		public static unsafe int BytesToObj (Java.Lang.Object obj, byte[] bytes)
		{
			if (id_BytesToObj_Ljava_lang_Object_arrayB == IntPtr.Zero)
				id_BytesToObj_Ljava_lang_Object_arrayB = JNIEnv.GetStaticMethodID (class_ref, "BytesToObj", "(Ljava/lang/Object;[B)I");
			// Only the byte array needs a new Java array. obj already has a Java handle, so
			// nothing is created or deleted for it.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [2];
				// A JValue built from a Java.Lang.Object carries that object's existing handle
				// straight to Java.
				__args [0] = new JValue (obj);
				__args [1] = new JValue (native_bytes);
				int __rm = JNIEnv.CallStaticIntMethod (class_ref, id_BytesToObj_Ljava_lang_Object_arrayB, __args);
				return __rm;
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		/// <summary>
		/// The Object[] overload of BytesToObj. Its signature "([Ljava/lang/Object;[B)I" differs
		/// from the single-object form, so it needs a separate ID.
		/// </summary>
		static IntPtr id_BytesToObj_arrayLjava_lang_Object_arrayB;
		[Register ("BytesToObj", "([Ljava/lang/Object;[B)I", "")]
		public static unsafe int BytesToObj (Java.Lang.Object[] objs, byte[] bytes)
		{
			if (id_BytesToObj_arrayLjava_lang_Object_arrayB == IntPtr.Zero)
				id_BytesToObj_arrayLjava_lang_Object_arrayB = JNIEnv.GetStaticMethodID (class_ref, "BytesToObj", "([Ljava/lang/Object;[B)I");
			// NewArray builds a Java Object[] from the managed array. CopyArray in the finally
			// brings the element values back into objs, so the caller sees any replacements Java
			// made.
			IntPtr native_objs = JNIEnv.NewArray (objs);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_objs);
				__args [1] = new JValue (native_bytes);
				int __rm = JNIEnv.CallStaticIntMethod (class_ref, id_BytesToObj_arrayLjava_lang_Object_arrayB, __args);
				return __rm;
			} finally {
				// objs and bytes are each copied back and released on their own. A null in one of
				// them does not stop cleanup of the other.
				if (objs != null) {
					JNIEnv.CopyArray (native_objs, objs);
					JNIEnv.DeleteLocalRef (native_objs);
				}
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		/// <summary>
		/// The third BytesToObj overload adds an int start position as its last parameter.
		/// </summary>
		static IntPtr id_BytesToObj_arrayLjava_lang_Object_arrayBI;
		[Register ("BytesToObj", "([Ljava/lang/Object;[BI)I", "")]
		public static unsafe int BytesToObj (Java.Lang.Object[] objs, byte[] bytes, int nStart)
		{
			if (id_BytesToObj_arrayLjava_lang_Object_arrayBI == IntPtr.Zero)
				id_BytesToObj_arrayLjava_lang_Object_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "BytesToObj", "([Ljava/lang/Object;[BI)I");
			IntPtr native_objs = JNIEnv.NewArray (objs);
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_objs);
				__args [1] = new JValue (native_bytes);
				__args [2] = new JValue (nStart);
				int __rm = JNIEnv.CallStaticIntMethod (class_ref, id_BytesToObj_arrayLjava_lang_Object_arrayBI, __args);
				return __rm;
			} finally {
				if (objs != null) {
					JNIEnv.CopyArray (native_objs, objs);
					JNIEnv.DeleteLocalRef (native_objs);
				}
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		/// <summary>
		/// Method ID for BytesToStr, whose start and length are passed to Java as given. This
		/// wrapper does not check them against pBuffer.Length.
		/// </summary>
		static IntPtr id_BytesToStr_arrayBII;
		[Register ("BytesToStr", "([BII)Ljava/lang/String;", "")]
		public static unsafe string BytesToStr (byte[] pBuffer, int start, int length)
		{
			if (id_BytesToStr_arrayBII == IntPtr.Zero)
				id_BytesToStr_arrayBII = JNIEnv.GetStaticMethodID (class_ref, "BytesToStr", "([BII)Ljava/lang/String;");
			// The whole pBuffer crosses to Java, not only the requested slice, and the whole array
			// is copied back in the finally. With a 100-byte buffer, start 10 and length 4, all
			// 100 bytes are copied in each direction.
			IntPtr native_pBuffer = JNIEnv.NewArray (pBuffer);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_pBuffer);
				__args [1] = new JValue (start);
				__args [2] = new JValue (length);
				string __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_BytesToStr_arrayBII, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				if (pBuffer != null) {
					JNIEnv.CopyArray (native_pBuffer, pBuffer);
					JNIEnv.DeleteLocalRef (native_pBuffer);
				}
			}
		}

		/// <summary>
		/// Method ID for CreatePath, a string-in, boolean-out call.
		/// </summary>
		static IntPtr id_CreatePath_Ljava_lang_String_;
		[Register ("CreatePath", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool CreatePath (string path)
		{
			if (id_CreatePath_Ljava_lang_String_ == IntPtr.Zero)
				id_CreatePath_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "CreatePath", "(Ljava/lang/String;)Z");
			// The path becomes a Java string local reference. The finally deletes it whether the
			// call returns or throws.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				// The Java boolean result, signature suffix Z, comes back as a managed bool with
				// no conversion step.
				bool __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_CreatePath_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Method ID for IntToBytes. It takes a primitive and needs no argument cleanup.
		/// </summary>
		static IntPtr id_IntToBytes_I;
		[Register ("IntToBytes", "(I)[B", "")]
		public static unsafe byte[] IntToBytes (int i)
		{
			if (id_IntToBytes_I == IntPtr.Zero)
				id_IntToBytes_I = JNIEnv.GetStaticMethodID (class_ref, "IntToBytes", "(I)[B");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (i);
				// GetArray copies the returned Java byte[] into a new managed byte[] and takes
				// over the returned local reference through TransferLocalRef. No argument arrays
				// were made, so the finally block is empty.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_IntToBytes_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the JsonToObject overload taking an object and a byte array, which returns
		/// a String.
		/// </summary>
		static IntPtr id_JsonToObject_Ljava_lang_Object_arrayB;
		[Register ("JsonToObject", "(Ljava/lang/Object;[B)Ljava/lang/String;", "")]
		public static unsafe string JsonToObject (Java.Lang.Object @object, byte[] bytes)
		{
			if (id_JsonToObject_Ljava_lang_Object_arrayB == IntPtr.Zero)
				id_JsonToObject_Ljava_lang_Object_arrayB = JNIEnv.GetStaticMethodID (class_ref, "JsonToObject", "(Ljava/lang/Object;[B)Ljava/lang/String;");
			// Only bytes is marshaled to a new Java array; @object goes across by its handle.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (@object);
				__args [1] = new JValue (native_bytes);
				string __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_JsonToObject_Ljava_lang_Object_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		/// <summary>
		/// Method ID for the JsonToObject overload taking an org.json JSONObject. Unlike the byte[]
		/// form, it returns a Java object rather than a string.
		/// </summary>
		static IntPtr id_JsonToObject_Ljava_lang_Object_Lorg_json_JSONObject_;
		[Register ("JsonToObject", "(Ljava/lang/Object;Lorg/json/JSONObject;)Ljava/lang/Object;", "")]
		public static unsafe Java.Lang.Object JsonToObject (Java.Lang.Object @object, Org.Json.JSONObject o)
		{
			if (id_JsonToObject_Ljava_lang_Object_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_JsonToObject_Ljava_lang_Object_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "JsonToObject", "(Ljava/lang/Object;Lorg/json/JSONObject;)Ljava/lang/Object;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (@object);
				__args [1] = new JValue (o);
				// GetObject wraps the returned reference as a managed Java.Lang.Object and takes
				// ownership of the local reference through TransferLocalRef.
				Java.Lang.Object __rm = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_JsonToObject_Ljava_lang_Object_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Method ID for LongToBytes. The J in "(J)[B" marks a 64-bit argument, so the long goes in
		/// its JValue slot unchanged.
		/// </summary>
		static IntPtr id_LongToBytes_J;
		[Register ("LongToBytes", "(J)[B", "")]
		public static unsafe byte[] LongToBytes (long i)
		{
			if (id_LongToBytes_J == IntPtr.Zero)
				id_LongToBytes_J = JNIEnv.GetStaticMethodID (class_ref, "LongToBytes", "(J)[B");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (i);
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_LongToBytes_J, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for ObjToBytes with a single object. No array is created for the argument, so
		/// the finally has nothing to release.
		/// </summary>
		static IntPtr id_ObjToBytes_Ljava_lang_Object_;
		[Register ("ObjToBytes", "(Ljava/lang/Object;)[B", "")]
		public static unsafe byte[] ObjToBytes (Java.Lang.Object obj)
		{
			if (id_ObjToBytes_Ljava_lang_Object_ == IntPtr.Zero)
				id_ObjToBytes_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "ObjToBytes", "(Ljava/lang/Object;)[B");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				byte[] __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_ObjToBytes_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Method ID for ObjToBytes with an Object[] argument.
		/// </summary>
		static IntPtr id_ObjToBytes_arrayLjava_lang_Object_;
		[Register ("ObjToBytes", "([Ljava/lang/Object;)[B", "")]
		public static unsafe byte[] ObjToBytes (Java.Lang.Object[] objs)
		{
			if (id_ObjToBytes_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_ObjToBytes_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "ObjToBytes", "([Ljava/lang/Object;)[B");
			// objs is copied back after the call even though the result is a separate byte[].
			// Element changes the Java side makes to the array therefore show up in objs.
			IntPtr native_objs = JNIEnv.NewArray (objs);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_objs);
				byte[] __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_ObjToBytes_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rm;
			} finally {
				if (objs != null) {
					JNIEnv.CopyArray (native_objs, objs);
					JNIEnv.DeleteLocalRef (native_objs);
				}
			}
		}

		/// <summary>
		/// Method ID for ObjectToJson. The object is passed by handle and the String result is
		/// converted with GetString.
		/// </summary>
		static IntPtr id_ObjectToJson_Ljava_lang_Object_;
		[Register ("ObjectToJson", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string ObjectToJson (Java.Lang.Object @object)
		{
			if (id_ObjectToJson_Ljava_lang_Object_ == IntPtr.Zero)
				id_ObjectToJson_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "ObjectToJson", "(Ljava/lang/Object;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (@object);
				string __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_ObjectToJson_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Method ID for ParseHexInt, which returns a boxed java.lang.Integer. The result is
		/// wrapped through GetObject rather than returned as a primitive.
		/// </summary>
		static IntPtr id_ParseHexInt_Ljava_lang_String_;
		[Register ("ParseHexInt", "(Ljava/lang/String;)Ljava/lang/Integer;", "")]
		public static unsafe Java.Lang.Integer ParseHexInt (string value)
		{
			if (id_ParseHexInt_Ljava_lang_String_ == IntPtr.Zero)
				id_ParseHexInt_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "ParseHexInt", "(Ljava/lang/String;)Ljava/lang/Integer;");
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				// GetObject<Java.Lang.Integer> builds the managed peer for the returned Integer
				// reference and owns that reference afterwards.
				Java.Lang.Integer __rm = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_ParseHexInt_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_ParseInt_Ljava_lang_String_;
		[Register ("ParseInt", "(Ljava/lang/String;)I", "")]
		public static unsafe int ParseInt (string value)
		{
			if (id_ParseInt_Ljava_lang_String_ == IntPtr.Zero)
				id_ParseInt_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "ParseInt", "(Ljava/lang/String;)I");
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				int __rm = JNIEnv.CallStaticIntMethod (class_ref, id_ParseInt_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Method ID for SetValue with two byte arrays. des comes first in "([B[B)I" and in __args,
		/// and src second.
		/// </summary>
		static IntPtr id_SetValue_arrayBarrayB;
		[Register ("SetValue", "([B[B)I", "")]
		public static unsafe int SetValue (byte[] des, byte[] src)
		{
			if (id_SetValue_arrayBarrayB == IntPtr.Zero)
				id_SetValue_arrayBarrayB = JNIEnv.GetStaticMethodID (class_ref, "SetValue", "([B[B)I");
			// Both arrays get Java copies. Each is copied back in the finally, so a Java write to
			// either one reaches the caller.
			IntPtr native_des = JNIEnv.NewArray (des);
			IntPtr native_src = JNIEnv.NewArray (src);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_des);
				__args [1] = new JValue (native_src);
				int __rm = JNIEnv.CallStaticIntMethod (class_ref, id_SetValue_arrayBarrayB, __args);
				return __rm;
			} finally {
				if (des != null) {
					JNIEnv.CopyArray (native_des, des);
					JNIEnv.DeleteLocalRef (native_des);
				}
				if (src != null) {
					JNIEnv.CopyArray (native_src, src);
					JNIEnv.DeleteLocalRef (native_src);
				}
			}
		}

		/// <summary>
		/// Method ID for SetValue with a byte array and an int.
		/// </summary>
		static IntPtr id_SetValue_arrayBI;
		[Register ("SetValue", "([BI)I", "")]
		public static unsafe int SetValue (byte[] des, int value)
		{
			if (id_SetValue_arrayBI == IntPtr.Zero)
				id_SetValue_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "SetValue", "([BI)I");
			// Only des becomes a Java array; the int value travels in its JValue slot directly.
			IntPtr native_des = JNIEnv.NewArray (des);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_des);
				__args [1] = new JValue (value);
				int __rm = JNIEnv.CallStaticIntMethod (class_ref, id_SetValue_arrayBI, __args);
				return __rm;
			} finally {
				if (des != null) {
					JNIEnv.CopyArray (native_des, des);
					JNIEnv.DeleteLocalRef (native_des);
				}
			}
		}

		/// <summary>
		/// Method ID for SetValue with a byte array and a String.
		/// </summary>
		static IntPtr id_SetValue_arrayBLjava_lang_String_;
		[Register ("SetValue", "([BLjava/lang/String;)I", "")]
		public static unsafe int SetValue (byte[] des, string src)
		{
			if (id_SetValue_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_SetValue_arrayBLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "SetValue", "([BLjava/lang/String;)I");
			IntPtr native_des = JNIEnv.NewArray (des);
			// src becomes a Java string that is only deleted afterwards. Unlike des, nothing from
			// it is copied back.
			IntPtr native_src = JNIEnv.NewString (src);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_des);
				__args [1] = new JValue (native_src);
				int __rm = JNIEnv.CallStaticIntMethod (class_ref, id_SetValue_arrayBLjava_lang_String_, __args);
				return __rm;
			} finally {
				if (des != null) {
					JNIEnv.CopyArray (native_des, des);
					JNIEnv.DeleteLocalRef (native_des);
				}
				// The string reference is deleted unconditionally. The des branch above still
				// guards its copy-back with a null check.
				JNIEnv.DeleteLocalRef (native_src);
			}
		}

		/// <summary>
		/// Method ID for SetValue taking a byte array and two Strings.
		/// </summary>
		static IntPtr id_SetValue_arrayBLjava_lang_String_Ljava_lang_String_;
		[Register ("SetValue", "([BLjava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int SetValue (byte[] des, string src, string encode)
		{
			if (id_SetValue_arrayBLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_SetValue_arrayBLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "SetValue", "([BLjava/lang/String;Ljava/lang/String;)I");
			IntPtr native_des = JNIEnv.NewArray (des);
			IntPtr native_src = JNIEnv.NewString (src);
			// Two string local references, src and encode, are created here. Both are deleted in
			// the finally regardless of the outcome.
			IntPtr native_encode = JNIEnv.NewString (encode);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_des);
				__args [1] = new JValue (native_src);
				__args [2] = new JValue (native_encode);
				int __rm = JNIEnv.CallStaticIntMethod (class_ref, id_SetValue_arrayBLjava_lang_String_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				if (des != null) {
					JNIEnv.CopyArray (native_des, des);
					JNIEnv.DeleteLocalRef (native_des);
				}
				JNIEnv.DeleteLocalRef (native_src);
				JNIEnv.DeleteLocalRef (native_encode);
			}
		}

		/// <summary>
		/// Method ID for ShortToBytes. The Java signature "(I)[B" takes an int, so the value is not
		/// narrowed to a short before the call.
		/// </summary>
		static IntPtr id_ShortToBytes_I;
		[Register ("ShortToBytes", "(I)[B", "")]
		public static unsafe byte[] ShortToBytes (int i)
		{
			if (id_ShortToBytes_I == IntPtr.Zero)
				id_ShortToBytes_I = JNIEnv.GetStaticMethodID (class_ref, "ShortToBytes", "(I)[B");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (i);
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_ShortToBytes_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the Sizeof overload taking a single object.
		/// </summary>
		static IntPtr id_Sizeof_Ljava_lang_Object_;
		[Register ("Sizeof", "(Ljava/lang/Object;)I", "")]
		public static unsafe int Sizeof (Java.Lang.Object obj)
		{
			if (id_Sizeof_Ljava_lang_Object_ == IntPtr.Zero)
				id_Sizeof_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "Sizeof", "(Ljava/lang/Object;)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				int __rm = JNIEnv.CallStaticIntMethod (class_ref, id_Sizeof_Ljava_lang_Object_, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the Sizeof overload with an int[] len parameter.
		/// </summary>
		static IntPtr id_Sizeof_Ljava_lang_Object_arrayI;
		[Register ("Sizeof", "(Ljava/lang/Object;[I)I", "")]
		public static unsafe int Sizeof (Java.Lang.Object obj, int[] len)
		{
			if (id_Sizeof_Ljava_lang_Object_arrayI == IntPtr.Zero)
				id_Sizeof_Ljava_lang_Object_arrayI = JNIEnv.GetStaticMethodID (class_ref, "Sizeof", "(Ljava/lang/Object;[I)I");
			// len is the only array argument. It is copied back, so a value the Java side writes
			// into it is visible once the call returns.
			IntPtr native_len = JNIEnv.NewArray (len);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (obj);
				__args [1] = new JValue (native_len);
				int __rm = JNIEnv.CallStaticIntMethod (class_ref, id_Sizeof_Ljava_lang_Object_arrayI, __args);
				return __rm;
			} finally {
				if (len != null) {
					JNIEnv.CopyArray (native_len, len);
					JNIEnv.DeleteLocalRef (native_len);
				}
			}
		}

		/// <summary>
		/// Method ID for the Sizeof overload taking an Object[].
		/// </summary>
		static IntPtr id_Sizeof_arrayLjava_lang_Object_;
		[Register ("Sizeof", "([Ljava/lang/Object;)I", "")]
		public static unsafe int Sizeof (Java.Lang.Object[] objs)
		{
			if (id_Sizeof_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_Sizeof_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "Sizeof", "([Ljava/lang/Object;)I");
			// objs is copied into a Java array and copied back in the finally, like the ObjToBytes
			// array overload.
			IntPtr native_objs = JNIEnv.NewArray (objs);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_objs);
				int __rm = JNIEnv.CallStaticIntMethod (class_ref, id_Sizeof_arrayLjava_lang_Object_, __args);
				return __rm;
			} finally {
				if (objs != null) {
					JNIEnv.CopyArray (native_objs, objs);
					JNIEnv.DeleteLocalRef (native_objs);
				}
			}
		}

		/// <summary>
		/// Method ID for StrToDate returning a java.util.Date. The result is wrapped through
		/// GetObject&lt;Java.Util.Date&gt;.
		/// </summary>
		static IntPtr id_StrToDate_Ljava_lang_String_;
		[Register ("StrToDate", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		public static unsafe Java.Util.Date StrToDate (string date)
		{
			if (id_StrToDate_Ljava_lang_String_ == IntPtr.Zero)
				id_StrToDate_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "StrToDate", "(Ljava/lang/String;)Ljava/util/Date;");
			IntPtr native_date = JNIEnv.NewString (date);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_date);
				Java.Util.Date __rm = global::Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallStaticObjectMethod  (class_ref, id_StrToDate_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_date);
			}
		}

		/// <summary>
		/// Method ID for the StrToDate overload that returns a boolean and takes an int[] time.
		/// </summary>
		static IntPtr id_StrToDate_Ljava_lang_String_arrayI;
		[Register ("StrToDate", "(Ljava/lang/String;[I)Z", "")]
		public static unsafe bool StrToDate (string strDate, int[] time)
		{
			if (id_StrToDate_Ljava_lang_String_arrayI == IntPtr.Zero)
				id_StrToDate_Ljava_lang_String_arrayI = JNIEnv.GetStaticMethodID (class_ref, "StrToDate", "(Ljava/lang/String;[I)Z");
			IntPtr native_strDate = JNIEnv.NewString (strDate);
			// The string reference is created first, then the Java copy of time.
			IntPtr native_time = JNIEnv.NewArray (time);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_strDate);
				__args [1] = new JValue (native_time);
				bool __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_StrToDate_Ljava_lang_String_arrayI, __args);
				return __rm;
			} finally {
				// The string reference is deleted before time is copied back. The two cleanups do
				// not depend on each other.
				JNIEnv.DeleteLocalRef (native_strDate);
				if (time != null) {
					JNIEnv.CopyArray (native_time, time);
					JNIEnv.DeleteLocalRef (native_time);
				}
			}
		}

		/// <summary>
		/// Method ID for ToBytes, with the same int-in, byte[]-out marshaling as IntToBytes.
		/// </summary>
		static IntPtr id_ToBytes_I;
		[Register ("ToBytes", "(I)[B", "")]
		public static unsafe byte[] ToBytes (int i)
		{
			if (id_ToBytes_I == IntPtr.Zero)
				id_ToBytes_I = JNIEnv.GetStaticMethodID (class_ref, "ToBytes", "(I)[B");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (i);
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_ToBytes_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for ToGB2312. It marshals exactly like BytesToStr, with the same "([BII)"
		/// parameters, and differs only in the Java method it calls.
		/// </summary>
		static IntPtr id_ToGB2312_arrayBII;
		[Register ("ToGB2312", "([BII)Ljava/lang/String;", "")]
		public static unsafe string ToGB2312 (byte[] pBuffer, int start, int length)
		{
			if (id_ToGB2312_arrayBII == IntPtr.Zero)
				id_ToGB2312_arrayBII = JNIEnv.GetStaticMethodID (class_ref, "ToGB2312", "([BII)Ljava/lang/String;");
			// The whole pBuffer is copied both ways, whatever start and length select.
			IntPtr native_pBuffer = JNIEnv.NewArray (pBuffer);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_pBuffer);
				__args [1] = new JValue (start);
				__args [2] = new JValue (length);
				string __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_ToGB2312_arrayBII, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				if (pBuffer != null) {
					JNIEnv.CopyArray (native_pBuffer, pBuffer);
					JNIEnv.DeleteLocalRef (native_pBuffer);
				}
			}
		}

		/// <summary>
		/// Method ID for ToInt. start is an offset into bytes, passed to Java as given.
		/// </summary>
		static IntPtr id_ToInt_arrayBI;
		[Register ("ToInt", "([BI)I", "")]
		public static unsafe int ToInt (byte[] bytes, int start)
		{
			if (id_ToInt_arrayBI == IntPtr.Zero)
				id_ToInt_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "ToInt", "([BI)I");
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_bytes);
				__args [1] = new JValue (start);
				int __rm = JNIEnv.CallStaticIntMethod (class_ref, id_ToInt_arrayBI, __args);
				return __rm;
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		/// <summary>
		/// Method ID for ToLong. CallStaticLongMethod matches the J return in "([BI)J".
		/// </summary>
		static IntPtr id_ToLong_arrayBI;
		[Register ("ToLong", "([BI)J", "")]
		public static unsafe long ToLong (byte[] bytes, int start)
		{
			if (id_ToLong_arrayBI == IntPtr.Zero)
				id_ToLong_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "ToLong", "([BI)J");
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_bytes);
				__args [1] = new JValue (start);
				long __rm = JNIEnv.CallStaticLongMethod (class_ref, id_ToLong_arrayBI, __args);
				return __rm;
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		/// <summary>
		/// Method ID for ToShort. CallStaticShortMethod matches the S return in "([BI)S".
		/// </summary>
		static IntPtr id_ToShort_arrayBI;
		[Register ("ToShort", "([BI)S", "")]
		public static unsafe short ToShort (byte[] bytes, int start)
		{
			if (id_ToShort_arrayBI == IntPtr.Zero)
				id_ToShort_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "ToShort", "([BI)S");
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_bytes);
				__args [1] = new JValue (start);
				short __rm = JNIEnv.CallStaticShortMethod (class_ref, id_ToShort_arrayBI, __args);
				return __rm;
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		/// <summary>
		/// Method ID for ToString(byte[]). As a static overload with a byte[] parameter, it does
		/// not override object.ToString() and is only chosen when called as G.ToString(bytes).
		/// </summary>
		static IntPtr id_ToString_arrayB;
		[Register ("ToString", "([B)Ljava/lang/String;", "")]
		public static unsafe string ToString (byte[] bytes)
		{
			if (id_ToString_arrayB == IntPtr.Zero)
				id_ToString_arrayB = JNIEnv.GetStaticMethodID (class_ref, "ToString", "([B)Ljava/lang/String;");
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_bytes);
				string __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_ToString_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		/// <summary>
		/// Method ID for ToString with a format string. Its Java signature is
		/// "([BLjava/lang/String;)Ljava/lang/String;".
		/// </summary>
		static IntPtr id_ToString_arrayBLjava_lang_String_;
		[Register ("ToString", "([BLjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ToString (byte[] bytes, string format)
		{
			if (id_ToString_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_ToString_arrayBLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "ToString", "([BLjava/lang/String;)Ljava/lang/String;");
			// bytes becomes a Java array that is copied back; format becomes a Java string that is
			// only deleted.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_bytes);
				__args [1] = new JValue (native_format);
				string __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_ToString_arrayBLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				JNIEnv.DeleteLocalRef (native_format);
			}
		}

		/// <summary>
		/// Method ID for ToStringByHtml: a byte array in, with copy-back, and a String out.
		/// </summary>
		static IntPtr id_ToStringByHtml_arrayB;
		[Register ("ToStringByHtml", "([B)Ljava/lang/String;", "")]
		public static unsafe string ToStringByHtml (byte[] bytes)
		{
			if (id_ToStringByHtml_arrayB == IntPtr.Zero)
				id_ToStringByHtml_arrayB = JNIEnv.GetStaticMethodID (class_ref, "ToStringByHtml", "([B)Ljava/lang/String;");
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_bytes);
				string __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_ToStringByHtml_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		/// <summary>
		/// Method ID for ToStringJson, marshaled the same way as ToStringByHtml.
		/// </summary>
		static IntPtr id_ToStringJson_arrayB;
		[Register ("ToStringJson", "([B)Ljava/lang/String;", "")]
		public static unsafe string ToStringJson (byte[] bytes)
		{
			if (id_ToStringJson_arrayB == IntPtr.Zero)
				id_ToStringJson_arrayB = JNIEnv.GetStaticMethodID (class_ref, "ToStringJson", "([B)Ljava/lang/String;");
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_bytes);
				string __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_ToStringJson_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		/// <summary>
		/// Method ID for UnescapeHtml3. Its string argument is created as a Java string and deleted
		/// in the finally.
		/// </summary>
		static IntPtr id_UnescapeHtml3_Ljava_lang_String_;
		[Register ("UnescapeHtml3", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string UnescapeHtml3 (string s)
		{
			if (id_UnescapeHtml3_Ljava_lang_String_ == IntPtr.Zero)
				id_UnescapeHtml3_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "UnescapeHtml3", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_s);
				string __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_UnescapeHtml3_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		/// <summary>
		/// Method ID for byte2hex. The managed method is named Byte2hex, but the Register attribute
		/// and the lookup use the Java name "byte2hex".
		/// </summary>
		static IntPtr id_byte2hex_arrayB;
		[Register ("byte2hex", "([B)Ljava/lang/String;", "")]
		public static unsafe string Byte2hex (byte[] buffer)
		{
			if (id_byte2hex_arrayB == IntPtr.Zero)
				id_byte2hex_arrayB = JNIEnv.GetStaticMethodID (class_ref, "byte2hex", "([B)Ljava/lang/String;");
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_buffer);
				string __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_byte2hex_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		/// <summary>
		/// Method ID for the range overload of byte2hex. start and len go into the second and third
		/// slots and are not checked here.
		/// </summary>
		static IntPtr id_byte2hex_arrayBII;
		[Register ("byte2hex", "([BII)Ljava/lang/String;", "")]
		public static unsafe string Byte2hex (byte[] buffer, int start, int len)
		{
			if (id_byte2hex_arrayBII == IntPtr.Zero)
				id_byte2hex_arrayBII = JNIEnv.GetStaticMethodID (class_ref, "byte2hex", "([BII)Ljava/lang/String;");
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_buffer);
				__args [1] = new JValue (start);
				__args [2] = new JValue (len);
				string __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_byte2hex_arrayBII, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		/// <summary>
		/// Method ID for getBoolean. obj is passed by handle, so nothing is allocated or freed.
		/// </summary>
		static IntPtr id_getBoolean_Ljava_lang_Object_;
		[Register ("getBoolean", "(Ljava/lang/Object;)Z", "")]
		public static unsafe bool GetBoolean (Java.Lang.Object obj)
		{
			if (id_getBoolean_Ljava_lang_Object_ == IntPtr.Zero)
				id_getBoolean_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "getBoolean", "(Ljava/lang/Object;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				bool __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_getBoolean_Ljava_lang_Object_, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Method ID for getHexFromInt. It is int in, String out, with only the returned reference
		/// to manage.
		/// </summary>
		static IntPtr id_getHexFromInt_I;
		[Register ("getHexFromInt", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetHexFromInt (int i)
		{
			if (id_getHexFromInt_I == IntPtr.Zero)
				id_getHexFromInt_I = JNIEnv.GetStaticMethodID (class_ref, "getHexFromInt", "(I)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (i);
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getHexFromInt_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for getHexFromLong. The J in the signature matches the long argument.
		/// </summary>
		static IntPtr id_getHexFromLong_J;
		[Register ("getHexFromLong", "(J)Ljava/lang/String;", "")]
		public static unsafe string GetHexFromLong (long l)
		{
			if (id_getHexFromLong_J == IntPtr.Zero)
				id_getHexFromLong_J = JNIEnv.GetStaticMethodID (class_ref, "getHexFromLong", "(J)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (l);
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getHexFromLong_J, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for getIntFromHex. The string argument is the only local reference to delete.
		/// </summary>
		static IntPtr id_getIntFromHex_Ljava_lang_String_;
		[Register ("getIntFromHex", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetIntFromHex (string s)
		{
			if (id_getIntFromHex_Ljava_lang_String_ == IntPtr.Zero)
				id_getIntFromHex_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getIntFromHex", "(Ljava/lang/String;)I");
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_s);
				int __rm = JNIEnv.CallStaticIntMethod (class_ref, id_getIntFromHex_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		/// <summary>
		/// Method ID for getLongFromHex. The J return is read with CallStaticLongMethod.
		/// </summary>
		static IntPtr id_getLongFromHex_Ljava_lang_String_;
		[Register ("getLongFromHex", "(Ljava/lang/String;)J", "")]
		public static unsafe long GetLongFromHex (string s)
		{
			if (id_getLongFromHex_Ljava_lang_String_ == IntPtr.Zero)
				id_getLongFromHex_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getLongFromHex", "(Ljava/lang/String;)J");
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_s);
				long __rm = JNIEnv.CallStaticLongMethod (class_ref, id_getLongFromHex_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		/// <summary>
		/// Method ID for isInteger: a string in and a Z boolean out.
		/// </summary>
		static IntPtr id_isInteger_Ljava_lang_String_;
		[Register ("isInteger", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsInteger (string s)
		{
			if (id_isInteger_Ljava_lang_String_ == IntPtr.Zero)
				id_isInteger_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isInteger", "(Ljava/lang/String;)Z");
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_s);
				bool __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isInteger_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		/// <summary>
		/// Method ID for string16ToInt. Like ParseHexInt, it returns a boxed Integer wrapped
		/// through GetObject.
		/// </summary>
		static IntPtr id_string16ToInt_Ljava_lang_String_;
		[Register ("string16ToInt", "(Ljava/lang/String;)Ljava/lang/Integer;", "")]
		public static unsafe Java.Lang.Integer String16ToInt (string str16)
		{
			if (id_string16ToInt_Ljava_lang_String_ == IntPtr.Zero)
				id_string16ToInt_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "string16ToInt", "(Ljava/lang/String;)Ljava/lang/Integer;");
			IntPtr native_str16 = JNIEnv.NewString (str16);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_str16);
				Java.Lang.Integer __rm = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_string16ToInt_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_str16);
			}
		}

		static IntPtr id_toJSONString_Ljava_lang_String_ILjava_lang_String_;
		[Register ("toJSONString", "(Ljava/lang/String;ILjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ToJSONString (string name, int chnnel, string json)
		{
			if (id_toJSONString_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_toJSONString_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "toJSONString", "(Ljava/lang/String;ILjava/lang/String;)Ljava/lang/String;");
			IntPtr native_name = JNIEnv.NewString (name);
			// Two string local references are made here. Both are deleted in the finally after the
			// call.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (chnnel);
				__args [2] = new JValue (native_json);
				string __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_toJSONString_Ljava_lang_String_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		/// <summary>
		/// Method ID for toUpper. The @ prefix lets the parameter use the C# keyword string as its
		/// name.
		/// </summary>
		static IntPtr id_toUpper_Ljava_lang_String_;
		[Register ("toUpper", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ToUpper (string @string)
		{
			if (id_toUpper_Ljava_lang_String_ == IntPtr.Zero)
				id_toUpper_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "toUpper", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_string);
				string __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_toUpper_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

	}
}
