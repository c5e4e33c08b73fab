/*
 * Exposes the Java class com/basic/BaseJson to .NET over JNI: a protected accessor for its jsonObj
 * field, an int Ret property, a read-only SendMsg string, and the GetBoolean and OnParse methods.
 * Each managed member looks up its JNI field or method ID on first use, caches it in a static
 * field, and then calls into Java. When the runtime type is a managed subclass, the member makes a
 * nonvirtual call on the Java class so that Java's own implementation runs. The static n_* methods
 * carry calls the other way: Java invokes them through delegates built by the matching Get*Handler
 * methods, which the Register attributes name. They look up the managed wrapper for the Java
 * object and forward to its virtual member, so a managed override answers the Java call.
 */
using Android.Runtime;
using Com.Lib.Sdk.Bean;
using Org.Json;
using System;

namespace Com.Basic
{
    [Register("com/basic/BaseJson", DoNotGenerateAcw = true)]
    public class BaseJson : Java.Lang.Object, IJsonListener
    {
        /// <summary>
        /// Field ID for jsonObj, shared by the getter and setter; it stays zero until the first
        /// access looks it up.
        /// </summary>
        static IntPtr jsonObj_jfieldId;

        [Register("jsonObj")]
        protected JSONObject JsonObj
        {
            get
            {
                if (jsonObj_jfieldId == IntPtr.Zero)
                    jsonObj_jfieldId = JNIEnv.GetFieldID(class_ref, "jsonObj", "Lorg/json/JSONObject;");
                // GetObjectField returns a new local reference, and TransferLocalRef hands its
                // ownership to the returned wrapper.
                IntPtr __ret = JNIEnv.GetObjectField(this.Handle, jsonObj_jfieldId);
                return GetObject<JSONObject>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (jsonObj_jfieldId == IntPtr.Zero)
                    jsonObj_jfieldId = JNIEnv.GetFieldID(class_ref, "jsonObj", "Lorg/json/JSONObject;");
                // The local reference made for the value is deleted in finally, so it is released
                // even when SetField throws.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(this.Handle, jsonObj_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// FindClass fills this handle on its first call and reuses it afterwards, so every ID
        /// lookup works against the same class reference.
        /// </summary>
        internal static IntPtr java_class_handle;

        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/basic/BaseJson", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType are compared with GetType() in each member to choose
        /// between a virtual and a nonvirtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(BaseJson); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
        /// passed reference.
        /// </summary>
        protected BaseJson(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr id_ctor;
        [Register(".ctor", "()V", "")]
        public BaseJson() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, a Java object already exists for this wrapper, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // For a managed subclass, the instance is created from the subclass type so that
                // the Java class tied to that subclass is instantiated, not plain BaseJson.
                if (GetType() != typeof(BaseJson))
                {
                    this.SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }

                // For BaseJson itself, the Java no-arg constructor is called through a method ID
                // that is cached after the first lookup.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                this.SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }
            finally
            {
            }
        }

        static Delegate cb_getRet;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first request and returns the same one on later calls.
        /// </summary>
        static Delegate GetGetRetHandler()
        {
            if (cb_getRet == null)
                cb_getRet = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetRet);
            return cb_getRet;
        }

        static int n_GetRet(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the caller owns this reference; the wrapper must not release
            // it.
            global::Com.Basic.BaseJson __this = global::Java.Lang.Object.GetObject<global::Com.Basic.BaseJson>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ret;
        }
#pragma warning restore 0169

        static Delegate cb_setRet_I;
#pragma warning disable 0169
        static Delegate GetSetRet_IHandler()
        {
            if (cb_setRet_I == null)
                cb_setRet_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetRet_I);
            return cb_setRet_I;
        }

        static void n_SetRet_I(IntPtr jnienv, IntPtr native__this, int ret)
        {
            global::Com.Basic.BaseJson __this = global::Java.Lang.Object.GetObject<global::Com.Basic.BaseJson>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Ret = ret;
        }
#pragma warning restore 0169

        static IntPtr id_getRet;
        static IntPtr id_setRet_I;
        public virtual unsafe int Ret
        {
            [Register("getRet", "()I", "GetGetRetHandler")]
            get
            {
                if (id_getRet == IntPtr.Zero)
                    id_getRet = JNIEnv.GetMethodID(class_ref, "getRet", "()I");
                try
                {

                    // Example: for a subclass that overrides Ret, a virtual call would reach the
                    // subclass's Java override, which calls n_GetRet and then the managed override
                    // again, so the nonvirtual call runs BaseJson's own getRet instead. On this
                    // path the method ID is looked up on every call and is not cached.
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallIntMethod(Handle, id_getRet);
                    else
                        return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRet", "()I"));
                }
                finally
                {
                }
            }
            [Register("setRet", "(I)V", "GetSetRet_IHandler")]
            set
            {
                if (id_setRet_I == IntPtr.Zero)
                    id_setRet_I = JNIEnv.GetMethodID(class_ref, "setRet", "(I)V");
                try
                {
                    // The single int argument is passed in a one-element JValue array allocated on
                    // the stack.
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(value);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setRet_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setRet", "(I)V"), __args);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getSendMsg;
#pragma warning disable 0169
        static Delegate GetGetSendMsgHandler()
        {
            if (cb_getSendMsg == null)
                cb_getSendMsg = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSendMsg);
            return cb_getSendMsg;
        }

        static IntPtr n_GetSendMsg(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Basic.BaseJson __this = global::Java.Lang.Object.GetObject<global::Com.Basic.BaseJson>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The returned string is a new local reference that Java receives as the result of
            // getSendMsg.
            return JNIEnv.NewString(__this.SendMsg);
        }
#pragma warning restore 0169

        static IntPtr id_getSendMsg;
        public virtual string SendMsg
        {
            [Register("getSendMsg", "()Ljava/lang/String;", "GetGetSendMsgHandler")]
            get
            {
                if (id_getSendMsg == IntPtr.Zero)
                    id_getSendMsg = JNIEnv.GetMethodID(class_ref, "getSendMsg", "()Ljava/lang/String;");
                try
                {

                    // TransferLocalRef lets GetString release the local reference after it has
                    // copied the characters into a .NET string.
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getSendMsg), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSendMsg", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getBoolean_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetGetBoolean_Ljava_lang_Object_Handler()
        {
            if (cb_getBoolean_Ljava_lang_Object_ == null)
                cb_getBoolean_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_GetBoolean_Ljava_lang_Object_);
            return cb_getBoolean_Ljava_lang_Object_;
        }

        static bool n_GetBoolean_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
        {
            global::Com.Basic.BaseJson __this = global::Java.Lang.Object.GetObject<global::Com.Basic.BaseJson>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument arrives as a plain Java.Lang.Object, whatever its Java class is; the
            // caller keeps ownership of its reference.
            global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.GetBoolean(obj);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_getBoolean_Ljava_lang_Object_;
        [Register("getBoolean", "(Ljava/lang/Object;)Z", "GetGetBoolean_Ljava_lang_Object_Handler")]
        public virtual unsafe bool GetBoolean(global::Java.Lang.Object obj)
        {
            if (id_getBoolean_Ljava_lang_Object_ == IntPtr.Zero)
                id_getBoolean_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "getBoolean", "(Ljava/lang/Object;)Z");
            try
            {
                JValue* __args = stackalloc JValue[1];
                // The JValue holds obj's handle, so obj must stay alive until the Java call
                // returns.
                __args[0] = new JValue(obj);
                bool __ret;
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod(Handle, id_getBoolean_Ljava_lang_Object_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBoolean", "(Ljava/lang/Object;)Z"), __args);
                return __ret;
            }
            finally
            {
            }
        }

        static Delegate cb_onParse_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnParse_Ljava_lang_String_Handler()
        {
            if (cb_onParse_Ljava_lang_String_ == null)
                cb_onParse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_OnParse_Ljava_lang_String_);
            return cb_onParse_Ljava_lang_String_;
        }

        static bool n_OnParse_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_json)
        {
            global::Com.Basic.BaseJson __this = global::Java.Lang.Object.GetObject<global::Com.Basic.BaseJson>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string is copied into .NET and the caller keeps ownership of native_json, so it
            // is not deleted here.
            string json = JNIEnv.GetString(native_json, JniHandleOwnership.DoNotTransfer);
            // The result of the virtual OnParse, possibly a managed override, becomes the boolean
            // returned to Java.
            bool __ret = __this.OnParse(json);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_onParse_Ljava_lang_String_;
        [Register("onParse", "(Ljava/lang/String;)Z", "GetOnParse_Ljava_lang_String_Handler")]
        public virtual unsafe bool OnParse(string json)
        {
            if (id_onParse_Ljava_lang_String_ == IntPtr.Zero)
                id_onParse_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onParse", "(Ljava/lang/String;)Z");
            // The Java string is created before the try, so the finally block always has a
            // reference to delete.
            IntPtr native_json = JNIEnv.NewString(json);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_json);
                bool __ret;
                // Like Ret, a managed subclass gets a nonvirtual call so BaseJson's own Java
                // onParse runs instead of calling back into the override.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod(Handle, id_onParse_Ljava_lang_String_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onParse", "(Ljava/lang/String;)Z"), __args);
                return __ret;
            }
            finally
            {
                // Deletes the local string reference even if the Java call throws, so repeated
                // calls do not build up local references.
                JNIEnv.DeleteLocalRef(native_json);
            }
        }
    }
}
