/*
 * Wraps the Java class com/basic/ParamBuffer so its static state and static methods can be reached
 * from .NET through JNI. Properties read and write three static fields: DEFAULT_KEY, s_nIndex and
 * s_params. Nine static method wrappers cover the GetIntParam, GetStrParam, Pop and Push calls.
 * Every accessor and wrapper looks up its field or method ID through class_ref on first use and
 * caches it in a static IntPtr. Each call turns managed strings and dictionaries into local JNI
 * references and passes the arguments in a stack-allocated JValue array. Those local references
 * are deleted in a finally block once the Java call returns or throws.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Basic {
	// This type isn't final because it is one of the base types
	[Register ("com/basic/ParamBuffer", DoNotGenerateAcw=true)]
	public class ParamBuffer : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID for DEFAULT_KEY; zero until the first get or set resolves it, after which
		/// both accessors reuse it.
		/// </summary>
		static IntPtr DEFAULT_KEY_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.basic']/class[@name='ParamBuffer']/field[@name='DEFAULT_KEY']"
		[Register ("DEFAULT_KEY")]
		public unsafe static string DefaultKey {
			get {
				if (DEFAULT_KEY_jfieldId == IntPtr.Zero)
					DEFAULT_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_KEY", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_KEY_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to
				// GetString, which releases it after reading, so the getter keeps no local
				// reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (DEFAULT_KEY_jfieldId == IntPtr.Zero)
					DEFAULT_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_KEY", "Ljava/lang/String;");
				// The new Java string is a local reference; the finally block deletes it after the
				// store, while the static field keeps its own reference to the string object.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, DEFAULT_KEY_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the int field s_nIndex, resolved lazily with the JNI signature "I".
		/// </summary>
		static IntPtr s_nIndex_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.basic']/class[@name='ParamBuffer']/field[@name='s_nIndex']"
		[Register ("s_nIndex")]
		public unsafe static int SNIndex {
			get {
				if (s_nIndex_jfieldId == IntPtr.Zero)
					s_nIndex_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "s_nIndex", "I");
				// An int is a primitive, so neither the getter nor the setter creates a reference
				// that needs deleting.
				return JNIEnv.GetStaticIntField (class_ref, s_nIndex_jfieldId);
			}
			set {
				if (s_nIndex_jfieldId == IntPtr.Zero)
					s_nIndex_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "s_nIndex", "I");
				try {
					JNIEnv.SetStaticField (class_ref, s_nIndex_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of s_params, whose JNI type is java.util.Map.
		/// </summary>
		static IntPtr s_params_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.basic']/class[@name='ParamBuffer']/field[@name='s_params']"
		[Register ("s_params")]
		public unsafe static global::System.Collections.IDictionary SParams {
		  get {
				if (s_params_jfieldId == IntPtr.Zero)
					s_params_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "s_params", "Ljava/util/Map;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, s_params_jfieldId);
				// FromJniHandle takes over the returned local reference and exposes the Java map
				// as a non-generic IDictionary.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (s_params_jfieldId == IntPtr.Zero)
					s_params_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "s_params", "Ljava/util/Map;");
				// ToLocalJniHandle yields a local reference to a Java map for value; the finally
				// block deletes it once the static field has been set.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, s_params_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Class handle filled by JNIEnv.FindClass the first time class_ref is read; every field
		/// and method ID lookup in this class goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/basic/ParamBuffer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this wrapper's Java class and managed type to
		/// the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof(ParamBuffer); }
		}

		/// <summary>
		/// Used when wrapping an existing Java reference; transfer tells the base whether this
		/// wrapper takes over that reference.
		/// </summary>
		protected ParamBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.basic']/class[@name='ParamBuffer']/constructor[@name='ParamBuffer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ParamBuffer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle already exists, the constructor returns and no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from GetType() so its Java
				// type matches the subclass rather than ParamBuffer.
				if (GetType () != typeof (ParamBuffer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The <init> ID is cached on first construction of the exact ParamBuffer type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Each overload caches its own method ID because each has a distinct JNI signature; this
		/// one takes (Map, String) and returns an int.
		/// </summary>
		static IntPtr id_GetIntParam_Ljava_util_Map_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.basic']/class[@name='ParamBuffer']/method[@name='GetIntParam' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("GetIntParam", "(Ljava/util/Map;Ljava/lang/String;)I", "")]
		public unsafe static int GetIntParam (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, string key)
		{
			if (id_GetIntParam_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_GetIntParam_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "GetIntParam", "(Ljava/util/Map;Ljava/lang/String;)I");
			// The dictionary becomes a local Java map reference and the key a local Java string;
			// the finally block releases both even if the Java call throws.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				// stackalloc keeps the arguments on the stack, so nothing needs freeing. Their
				// order must match the JNI signature: first the map, then the key.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_params);
				__args [1] = new JValue (native_key);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_GetIntParam_Ljava_util_Map_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static IntPtr id_GetIntParam_Ljava_util_Map_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.basic']/class[@name='ParamBuffer']/method[@name='GetIntParam' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("GetIntParam", "(Ljava/util/Map;Ljava/lang/String;I)I", "")]
		public unsafe static int GetIntParam (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, string key, int nDefValue)
		{
			if (id_GetIntParam_Ljava_util_Map_Ljava_lang_String_I == IntPtr.Zero)
				id_GetIntParam_Ljava_util_Map_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "GetIntParam", "(Ljava/util/Map;Ljava/lang/String;I)I");
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_params);
				__args [1] = new JValue (native_key);
				__args [2] = new JValue (nDefValue);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_GetIntParam_Ljava_util_Map_Ljava_lang_String_I, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static IntPtr id_GetStrParam_Ljava_util_Map_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.basic']/class[@name='ParamBuffer']/method[@name='GetStrParam' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("GetStrParam", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string GetStrParam (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, string key)
		{
			if (id_GetStrParam_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_GetStrParam_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "GetStrParam", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_params);
				__args [1] = new JValue (native_key);
				// The Java string result is a local reference that GetString converts and releases
				// in one step.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_GetStrParam_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static IntPtr id_GetStrParam_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.basic']/class[@name='ParamBuffer']/method[@name='GetStrParam' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("GetStrParam", "(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string GetStrParam (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, string key, string defValue)
		{
			if (id_GetStrParam_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_GetStrParam_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "GetStrParam", "(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			IntPtr native_key = JNIEnv.NewString (key);
			// The default string is a third local reference, freed together with the map and key
			// references.
			IntPtr native_defValue = JNIEnv.NewString (defValue);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_params);
				__args [1] = new JValue (native_key);
				__args [2] = new JValue (native_defValue);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_GetStrParam_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_defValue);
			}
		}

		/// <summary>
		/// PopIntParam, PopParam and PopStrParam take only an int, so they create no local
		/// references and their finally blocks are empty.
		/// </summary>
		static IntPtr id_PopIntParam_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.basic']/class[@name='ParamBuffer']/method[@name='PopIntParam' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PopIntParam", "(I)I", "")]
		public unsafe static int PopIntParam (int nIndex)
		{
			if (id_PopIntParam_I == IntPtr.Zero)
				id_PopIntParam_I = JNIEnv.GetStaticMethodID (class_ref, "PopIntParam", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (nIndex);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_PopIntParam_I, __args);
				return __rm;
			} finally {
			}
		}

		static IntPtr id_PopParam_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.basic']/class[@name='ParamBuffer']/method[@name='PopParam' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PopParam", "(I)Ljava/util/Map;", "")]
		public unsafe static global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> PopParam (int nIndex)
		{
			if (id_PopParam_I == IntPtr.Zero)
				id_PopParam_I = JNIEnv.GetStaticMethodID (class_ref, "PopParam", "(I)Ljava/util/Map;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (nIndex);
				// FromJniHandle takes over the returned local reference and exposes the Java map
				// as an IDictionary<string, Java.Lang.Object>.
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> __ret = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_PopParam_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_PopStrParam_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.basic']/class[@name='ParamBuffer']/method[@name='PopStrParam' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PopStrParam", "(I)Ljava/lang/String;", "")]
		public unsafe static string PopStrParam (int nIndex)
		{
			if (id_PopStrParam_I == IntPtr.Zero)
				id_PopStrParam_I = JNIEnv.GetStaticMethodID (class_ref, "PopStrParam", "(I)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (nIndex);
				// As in GetStrParam, the returned string reference is consumed by GetString, so
				// nothing is left to delete.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_PopStrParam_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_PushParam_ILjava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.basic']/class[@name='ParamBuffer']/method[@name='PushParam' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("PushParam", "(ILjava/lang/String;Ljava/lang/Object;)I", "")]
		public unsafe static int PushParam (int nIndex, string key, global::Java.Lang.Object obj)
		{
			if (id_PushParam_ILjava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_PushParam_ILjava_lang_String_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "PushParam", "(ILjava/lang/String;Ljava/lang/Object;)I");
			// Only the key gets a new local reference here. obj is passed through its existing
			// handle, so it is not deleted and stays owned by the caller.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (nIndex);
				__args [1] = new JValue (native_key);
				__args [2] = new JValue (obj);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_PushParam_ILjava_lang_String_Ljava_lang_Object_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static IntPtr id_PushStrParam_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.basic']/class[@name='ParamBuffer']/method[@name='PushStrParam' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("PushStrParam", "(Ljava/lang/String;)I", "")]
		public unsafe static int PushStrParam (string value)
		{
			if (id_PushStrParam_Ljava_lang_String_ == IntPtr.Zero)
				id_PushStrParam_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "PushStrParam", "(Ljava/lang/String;)I");
			// value becomes a local Java string that is deleted after the call; the int result is
			// returned directly from CallStaticIntMethod.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_PushStrParam_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}
}
