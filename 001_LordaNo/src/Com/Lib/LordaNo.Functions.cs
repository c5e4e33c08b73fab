/*
 * Exposes static methods of a Java class to C#: each wrapper calls the Java method with the same
 * name through JNI and returns whatever the Java side returns. Every wrapper first looks up the
 * Java method ID by name and JNI signature, then stores it in a static field so that later calls
 * skip the lookup. Managed strings and byte arrays become Java local references. Arguments go into
 * a stack-allocated JValue block in signature order before the static call is made. The
 * `class_ref` handle and the cached method-ID fields are shared by all calls, and the `finally`
 * blocks release each local reference a wrapper created.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Lib {
	public partial class LordaNo : global::Java.Lang.Object {


		/// <summary>
		/// The JNI signature reads as int, three `java.lang.String`, int, returning int. This gives
		/// the five argument slots below, and the slots must stay in that order for the Java method
		/// to receive the right values.
		/// </summary>
		[global::Android.Runtime.Register ("DevLogin", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "")]
		public static unsafe int DevLogin (int hUser, string devId, string user, string pwd, int nSeq)
		{
			// `IntPtr.Zero` means the ID has not been looked up yet. After the first successful
			// lookup, the field holds a non-zero ID and this branch is skipped. The name and
			// signature here must match the `Register` attribute text exactly, or the lookup fails
			// before any call is made.
			if (id_DevLogin_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero) {
				id_DevLogin_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "DevLogin", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I");
			}

			// Each `NewString` creates a Java string as a local reference. The reference is handed
			// to Java inside a JValue and must be deleted after the call.
			IntPtr native_devId = JNIEnv.NewString (devId);
			IntPtr native_user = JNIEnv.NewString (user);
			IntPtr native_pwd = JNIEnv.NewString (pwd);
			try {
				// The `stackalloc` block lives only for this method call, so nothing has to free
				// it. Index `i` holds the i-th parameter of the JNI signature.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (hUser);
				__args [1] = new JValue (native_devId);
				__args [2] = new JValue (native_user);
				__args [3] = new JValue (native_pwd);
				__args [4] = new JValue (nSeq);
				// The Java int comes back unchanged. This wrapper does not interpret or convert it
				// into an exception, so callers must read result codes themselves.
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_DevLogin_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I, __args);
				return __rm;
			} finally {
				// The references are deleted in `finally`, so they are released whether the Java
				// call returns or throws. Otherwise repeated calls would keep adding entries to
				// the thread's local reference table.
				JNIEnv.DeleteLocalRef (native_devId);
				JNIEnv.DeleteLocalRef (native_user);
				JNIEnv.DeleteLocalRef (native_pwd);
			}
		}

		/// <summary>
		/// The signature `(ILjava/lang/String;IILjava/lang/Object;I)I` gives six slots: int,
		/// string, int, int, object, int. Only `devId` needs converting. `hWnd` is already a Java
		/// object, so its own handle is passed and no reference has to be released for it.
		/// </summary>
		[global::Android.Runtime.Register ("MediaRealPlay", "(ILjava/lang/String;IILjava/lang/Object;I)I", "")]
		public static unsafe int MediaRealPlay (int hUser, string devId, int nChnIndex, int nStreamType, Java.Lang.Object hWnd, int nSeq)
		{
			if (id_MediaRealPlay_ILjava_lang_String_IILjava_lang_Object_I == IntPtr.Zero) {
				id_MediaRealPlay_ILjava_lang_String_IILjava_lang_Object_I = JNIEnv.GetStaticMethodID (class_ref, "MediaRealPlay", "(ILjava/lang/String;IILjava/lang/Object;I)I");
			}

			// This is the only local reference this wrapper creates, so it is the only one deleted
			// in `finally`.
			IntPtr native_devId = JNIEnv.NewString (devId);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (hUser);
				__args [1] = new JValue (native_devId);
				__args [2] = new JValue (nChnIndex);
				__args [3] = new JValue (nStreamType);
				__args [4] = new JValue (hWnd);
				__args [5] = new JValue (nSeq);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_MediaRealPlay_ILjava_lang_String_IILjava_lang_Object_I, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_devId);
			}
		}

		/// <summary>
		/// The signature is int, string, int. The file name becomes a Java string, and the two ints
		/// pass through unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("MediaSnapImage", "(ILjava/lang/String;I)I", "")]
		public static unsafe int MediaSnapImage (int hPlayer, string szFileName, int nSeq)
		{
			if (id_MediaSnapImage_ILjava_lang_String_I == IntPtr.Zero) {
				id_MediaSnapImage_ILjava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "MediaSnapImage", "(ILjava/lang/String;I)I");
			}

			// The local reference for the file name is released in `finally` after the Java method
			// returns.
			IntPtr native_szFileName = JNIEnv.NewString (szFileName);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (hPlayer);
				__args [1] = new JValue (native_szFileName);
				__args [2] = new JValue (nSeq);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_MediaSnapImage_ILjava_lang_String_I, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_szFileName);
			}
		}

		/// <summary>
		/// This has the same parameter shape as `MediaSnapImage` but targets a different Java
		/// method, so it caches its ID in a separate field.
		/// </summary>
		[global::Android.Runtime.Register ("MediaStartRecord", "(ILjava/lang/String;I)I", "")]
		public static unsafe int MediaStartRecord (int hPlayer, string szFileName, int nSeq)
		{
			if (id_MediaStartRecord_ILjava_lang_String_I == IntPtr.Zero) {
				id_MediaStartRecord_ILjava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "MediaStartRecord", "(ILjava/lang/String;I)I");
			}

			IntPtr native_szFileName = JNIEnv.NewString (szFileName);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (hPlayer);
				__args [1] = new JValue (native_szFileName);
				__args [2] = new JValue (nSeq);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_MediaStartRecord_ILjava_lang_String_I, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_szFileName);
			}
		}

		/// <summary>
		/// There is only one int argument and no conversion, so nothing needs releasing and the
		/// `finally` block is empty.
		/// </summary>
		[global::Android.Runtime.Register ("MediaStop", "(I)I", "")]
		public static unsafe int MediaStop (int hPlayer)
		{
			if (id_MediaStop_I == IntPtr.Zero) {
				id_MediaStop_I = JNIEnv.GetStaticMethodID (class_ref, "MediaStop", "(I)I");
			}

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (hPlayer);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_MediaStop_I, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Two ints are passed straight through. As with `MediaStop`, no local references are
		/// created.
		/// </summary>
		[global::Android.Runtime.Register ("MediaStopRecord", "(II)I", "")]
		public static unsafe int MediaStopRecord (int hPlayer, int nSeq)
		{
			if (id_MediaStopRecord_II == IntPtr.Zero) {
				id_MediaStopRecord_II = JNIEnv.GetStaticMethodID (class_ref, "MediaStopRecord", "(II)I");
			}

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (hPlayer);
				__args [1] = new JValue (nSeq);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_MediaStopRecord_II, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The Java method takes no arguments, so the call uses the overload without a JValue
		/// array. Because there is no `stackalloc`, the method is not marked `unsafe`.
		/// </summary>
		[global::Android.Runtime.Register ("MyInitNetSDK", "()I", "")]
		public static int MyInitNetSDK ()
		{
			if (id_MyInitNetSDK == IntPtr.Zero) {
				id_MyInitNetSDK = JNIEnv.GetStaticMethodID (class_ref, "MyInitNetSDK", "()I");
			}

			try {
				// The Java method's int result is returned as is.
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_MyInitNetSDK);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The signature `(IIIIIILjava/lang/String;[BI)I` reads as six ints, a string, a byte array
		/// and a final int, which gives the nine slots filled below.
		/// </summary>
		[global::Android.Runtime.Register ("OnMessage", "(IIIIIILjava/lang/String;[BI)I", "")]
		public static unsafe int OnMessage (int sender, int user, int id, int param1, int param2, int param3, string str, byte[] pData, int seq)
		{
			if (id_OnMessage_IIIIIILjava_lang_String_arrayBI == IntPtr.Zero) {
				id_OnMessage_IIIIIILjava_lang_String_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "OnMessage", "(IIIIIILjava/lang/String;[BI)I");
			}

			IntPtr native_str = JNIEnv.NewString (str);
			// `NewArray` copies the managed bytes into a new Java `byte[]` local reference. Java
			// works on that copy, not on `pData` itself.
			IntPtr native_pData = JNIEnv.NewArray (pData);
			try {
				// The slot order follows the signature: slots 0–5 are the six ints, slot 6 the
				// string, slot 7 the byte array and slot 8 `seq`.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (sender);
				__args [1] = new JValue (user);
				__args [2] = new JValue (id);
				__args [3] = new JValue (param1);
				__args [4] = new JValue (param2);
				__args [5] = new JValue (param3);
				__args [6] = new JValue (native_str);
				__args [7] = new JValue (native_pData);
				__args [8] = new JValue (seq);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_OnMessage_IIIIIILjava_lang_String_arrayBI, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
				// After the call, the Java array's contents are copied back into `pData`, so any
				// bytes the Java method wrote become visible to the caller. For example, a 4-byte
				// buffer filled by Java returns holding those four bytes. The copy and the delete
				// run only when a managed array was supplied.
				if (pData != null) {
					JNIEnv.CopyArray (native_pData, pData);
					JNIEnv.DeleteLocalRef (native_pData);
				}
			}
		}

		/// <summary>
		/// Two ints, the message ID and the user ID, are passed in that order. No conversion is
		/// needed.
		/// </summary>
		[global::Android.Runtime.Register ("RegMsgId", "(II)I", "")]
		public static unsafe int RegMsgId (int nMsgId, int nUserId)
		{
			if (id_RegMsgId_II == IntPtr.Zero) {
				id_RegMsgId_II = JNIEnv.GetStaticMethodID (class_ref, "RegMsgId", "(II)I");
			}

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (nMsgId);
				__args [1] = new JValue (nUserId);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_RegMsgId_II, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The signature expects an object implementing `com/lib/ILordaNoResult`. The listener's
		/// own Java handle is passed, so no local reference is created here and the `finally` block
		/// is empty.
		/// </summary>
		[global::Android.Runtime.Register ("RegUser", "(Lcom/lib/ILordaNoResult;)I", "")]
		public static unsafe int RegUser (Com.Lib.ILordaNoResult resultListener)
		{
			if (id_RegUser_Lcom_lib_ILordaNoResult_ == IntPtr.Zero) {
				id_RegUser_Lcom_lib_ILordaNoResult_ = JNIEnv.GetStaticMethodID (class_ref, "RegUser", "(Lcom/lib/ILordaNoResult;)I");
			}

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (resultListener);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_RegUser_Lcom_lib_ILordaNoResult_, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The signature is int, string, string, int. The two strings become local references and
		/// are released together in `finally`.
		/// </summary>
		[global::Android.Runtime.Register ("ResetPwdXM", "(ILjava/lang/String;Ljava/lang/String;I)I", "")]
		public static unsafe int ResetPwdXM (int p0, string p1, string p2, int p3)
		{
			if (id_ResetPwdXM_ILjava_lang_String_Ljava_lang_String_I == IntPtr.Zero) {
				id_ResetPwdXM_ILjava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "ResetPwdXM", "(ILjava/lang/String;Ljava/lang/String;I)I");
			}

			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_ResetPwdXM_ILjava_lang_String_Ljava_lang_String_I, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// The return type `V` means void, so the call uses `CallStaticVoidMethod` and returns
		/// nothing. The `bool` argument is sent as a JNI boolean (`Z`).
		/// </summary>
		[global::Android.Runtime.Register ("SMEnable", "(ILjava/lang/String;Ljava/lang/String;Z)V", "")]
		public static unsafe void SMEnable (int p0, string p1, string p2, bool p3)
		{
			if (id_SMEnable_ILjava_lang_String_Ljava_lang_String_Z == IntPtr.Zero) {
				id_SMEnable_ILjava_lang_String_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "SMEnable", "(ILjava/lang/String;Ljava/lang/String;Z)V");
			}

			// Both strings become Java local references before the try block. They are released in
			// `finally` after the void call completes.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallStaticVoidMethod (class_ref, id_SMEnable_ILjava_lang_String_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// This is the one wrapper whose Java method returns a `String`. It takes two strings and
		/// calls `CallStaticObjectMethod` instead of the int variant.
		/// </summary>
		[global::Android.Runtime.Register ("SMGetObjRunState", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string SMGetObjRunState (string p0, string p1)
		{
			if (id_SMGetObjRunState_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero) {
				id_SMGetObjRunState_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "SMGetObjRunState", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			}

			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// `TransferLocalRef` hands ownership of the returned local reference to
				// `GetString`. `GetString` converts it to a managed string and releases it, so no
				// separate delete is needed for the result.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_SMGetObjRunState_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Only the two argument strings remain to be released here, because the result
				// reference was already handed off above.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// This has the same int, string, string, int shape as `ResetPwdXM`, with its own cached
		/// method ID for a different Java method.
		/// </summary>
		[global::Android.Runtime.Register ("SendComment", "(ILjava/lang/String;Ljava/lang/String;I)I", "")]
		public static unsafe int SendComment (int p0, string p1, string p2, int p3)
		{
			if (id_SendComment_ILjava_lang_String_Ljava_lang_String_I == IntPtr.Zero) {
				id_SendComment_ILjava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "SendComment", "(ILjava/lang/String;Ljava/lang/String;I)I");
			}

			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_SendComment_ILjava_lang_String_Ljava_lang_String_I, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// The single string argument is converted to a Java local reference. That reference is
		/// released in `finally`.
		/// </summary>
		[global::Android.Runtime.Register ("SendLogFile", "(Ljava/lang/String;)I", "")]
		public static unsafe int SendLogFile (string p0)
		{
			if (id_SendLogFile_Ljava_lang_String_ == IntPtr.Zero) {
				id_SendLogFile_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "SendLogFile", "(Ljava/lang/String;)I");
			}

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_SendLogFile_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// `SendMsg` has four overloads. JNI method IDs are resolved by name plus signature, so
		/// each overload caches its own ID. This one takes three ints.
		/// </summary>
		[global::Android.Runtime.Register ("SendMsg", "(III)I", "")]
		public static unsafe int SendMsg (int hObj, int hUser, int nMsgId)
		{
			if (id_SendMsg_III == IntPtr.Zero) {
				id_SendMsg_III = JNIEnv.GetStaticMethodID (class_ref, "SendMsg", "(III)I");
			}

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (hObj);
				__args [1] = new JValue (hUser);
				__args [2] = new JValue (nMsgId);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_SendMsg_III, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// This overload adds a fourth int, `nSeq`, to the three-int form and uses the signature
		/// `(IIII)I`.
		/// </summary>
		[global::Android.Runtime.Register ("SendMsg", "(IIII)I", "")]
		public static unsafe int SendMsg (int hObj, int hUser, int nMsgId, int nSeq)
		{
			if (id_SendMsg_IIII == IntPtr.Zero) {
				id_SendMsg_IIII = JNIEnv.GetStaticMethodID (class_ref, "SendMsg", "(IIII)I");
			}

			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (hObj);
				__args [1] = new JValue (hUser);
				__args [2] = new JValue (nMsgId);
				__args [3] = new JValue (nSeq);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_SendMsg_IIII, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The signature matches `OnMessage`: six ints, a string, a byte array and an int.
		/// Conversion and copy-back work the same way.
		/// </summary>
		[global::Android.Runtime.Register ("SendMsg", "(IIIIIILjava/lang/String;[BI)I", "")]
		public static unsafe int SendMsg (int p0, int p1, int p2, int p3, int p4, int p5, string p6, byte[] p7, int p8)
		{
			if (id_SendMsg_IIIIIILjava_lang_String_arrayBI == IntPtr.Zero) {
				id_SendMsg_IIIIIILjava_lang_String_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "SendMsg", "(IIIIIILjava/lang/String;[BI)I");
			}

			IntPtr native_p6 = JNIEnv.NewString (p6);
			// The byte array is copied into a new Java array here. The bytes are copied back into
			// `p7` after the call.
			IntPtr native_p7 = JNIEnv.NewArray (p7);
			try {
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (native_p6);
				__args [7] = new JValue (native_p7);
				__args [8] = new JValue (p8);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_SendMsg_IIIIIILjava_lang_String_arrayBI, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p6);
				// Bytes the Java side wrote into its array are copied into `p7` before the
				// reference is deleted. This happens only when a managed array was passed in.
				if (p7 != null) {
					JNIEnv.CopyArray (native_p7, p7);
					JNIEnv.DeleteLocalRef (native_p7);
				}
			}
		}

		/// <summary>
		/// The signature is four ints, a string and an int. Only `sParam` needs converting, so a
		/// single local reference is released in `finally`.
		/// </summary>
		[global::Android.Runtime.Register ("SendMsg", "(IIIILjava/lang/String;I)I", "")]
		public static unsafe int SendMsg (int hObj, int hUser, int nMsgId, int nParam1, string sParam, int nSeq)
		{
			if (id_SendMsg_IIIILjava_lang_String_I == IntPtr.Zero) {
				id_SendMsg_IIIILjava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "SendMsg", "(IIIILjava/lang/String;I)I");
			}

			IntPtr native_sParam = JNIEnv.NewString (sParam);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (hObj);
				__args [1] = new JValue (hUser);
				__args [2] = new JValue (nMsgId);
				__args [3] = new JValue (nParam1);
				__args [4] = new JValue (native_sParam);
				__args [5] = new JValue (nSeq);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_SendMsg_IIIILjava_lang_String_I, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_sParam);
			}
		}

		/// <summary>
		/// The signature is two ints and a byte array. The array is the only converted argument,
		/// and it is copied back after the call like the other byte-array wrappers.
		/// </summary>
		[global::Android.Runtime.Register ("SetAttr", "(II[B)I", "")]
		public static unsafe int SetAttr (int p0, int p1, byte[] p2)
		{
			if (id_SetAttr_IIarrayB == IntPtr.Zero) {
				id_SetAttr_IIarrayB = JNIEnv.GetStaticMethodID (class_ref, "SetAttr", "(II[B)I");
			}

			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_SetAttr_IIarrayB, __args);
				return __rm;
			} finally {
				// The copy-back runs only when `p2` is not null, so Java-side changes to the bytes
				// reach the caller's array.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// This is another int, string, string, int wrapper. Both strings are created before the
		/// call and deleted in `finally`.
		/// </summary>
		[global::Android.Runtime.Register ("SetDevPublic", "(ILjava/lang/String;Ljava/lang/String;I)I", "")]
		public static unsafe int SetDevPublic (int p0, string p1, string p2, int p3)
		{
			if (id_SetDevPublic_ILjava_lang_String_Ljava_lang_String_I == IntPtr.Zero) {
				id_SetDevPublic_ILjava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "SetDevPublic", "(ILjava/lang/String;Ljava/lang/String;I)I");
			}

			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_SetDevPublic_ILjava_lang_String_Ljava_lang_String_I, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Two ints are passed through. No conversion is needed and no references are created.
		/// </summary>
		[global::Android.Runtime.Register ("SetFunIntAttr", "(II)I", "")]
		public static unsafe int SetFunIntAttr (int p0, int p1)
		{
			if (id_SetFunIntAttr_II == IntPtr.Zero) {
				id_SetFunIntAttr_II = JNIEnv.GetStaticMethodID (class_ref, "SetFunIntAttr", "(II)I");
			}

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_SetFunIntAttr_II, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The signature is int then string. The string becomes a local reference that is released
		/// after the call.
		/// </summary>
		[global::Android.Runtime.Register ("SetFunStrAttr", "(ILjava/lang/String;)I", "")]
		public static unsafe int SetFunStrAttr (int p0, string p1)
		{
			if (id_SetFunStrAttr_ILjava_lang_String_ == IntPtr.Zero) {
				id_SetFunStrAttr_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "SetFunStrAttr", "(ILjava/lang/String;)I");
			}

			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_SetFunStrAttr_ILjava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Three ints are passed in order, with no conversion and no references to release.
		/// </summary>
		[global::Android.Runtime.Register ("SetIntAttr", "(III)I", "")]
		public static unsafe int SetIntAttr (int p0, int p1, int p2)
		{
			if (id_SetIntAttr_III == IntPtr.Zero) {
				id_SetIntAttr_III = JNIEnv.GetStaticMethodID (class_ref, "SetIntAttr", "(III)I");
			}

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_SetIntAttr_III, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The signature is int, int, string. Only the third argument is converted, so only
		/// `native_p2` is deleted.
		/// </summary>
		[global::Android.Runtime.Register ("SetStrAttr", "(IILjava/lang/String;)I", "")]
		public static unsafe int SetStrAttr (int p0, int p1, string p2)
		{
			if (id_SetStrAttr_IILjava_lang_String_ == IntPtr.Zero) {
				id_SetStrAttr_IILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "SetStrAttr", "(IILjava/lang/String;)I");
			}

			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_SetStrAttr_IILjava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// This is the same int, string, string, int pattern again, with a separate cached ID for
		/// its Java method name.
		/// </summary>
		[global::Android.Runtime.Register ("ShareDevVideo", "(ILjava/lang/String;Ljava/lang/String;I)I", "")]
		public static unsafe int ShareDevVideo (int p0, string p1, string p2, int p3)
		{
			if (id_ShareDevVideo_ILjava_lang_String_Ljava_lang_String_I == IntPtr.Zero) {
				id_ShareDevVideo_ILjava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "ShareDevVideo", "(ILjava/lang/String;Ljava/lang/String;I)I");
			}

			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_ShareDevVideo_ILjava_lang_String_Ljava_lang_String_I, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// The signature is int, string, object, int. `p2` is passed by its own Java handle, and
		/// only the string `p1` needs a local reference and cleanup.
		/// </summary>
		[global::Android.Runtime.Register ("StartDecTest", "(ILjava/lang/String;Ljava/lang/Object;I)I", "")]
		public static unsafe int StartDecTest (int p0, string p1, Java.Lang.Object p2, int p3)
		{
			if (id_StartDecTest_ILjava_lang_String_Ljava_lang_Object_I == IntPtr.Zero) {
				id_StartDecTest_ILjava_lang_String_Ljava_lang_Object_I = JNIEnv.GetStaticMethodID (class_ref, "StartDecTest", "(ILjava/lang/String;Ljava/lang/Object;I)I");
			}

			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_StartDecTest_ILjava_lang_String_Ljava_lang_Object_I, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The Java method takes no arguments and returns void, so no JValue block is built and
		/// there is nothing to release.
		/// </summary>
		[global::Android.Runtime.Register ("StopDecTest", "()V", "")]
		public static void StopDecTest ()
		{
			if (id_StopDecTest == IntPtr.Zero) {
				id_StopDecTest = JNIEnv.GetStaticMethodID (class_ref, "StopDecTest", "()V");
			}

			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_StopDecTest);
			} finally {
			}
		}

		/// <summary>
		/// The signature is int, string, int. The string is the only converted argument.
		/// </summary>
		[global::Android.Runtime.Register ("StopDevSearchPic", "(ILjava/lang/String;I)I", "")]
		public static unsafe int StopDevSearchPic (int p0, string p1, int p2)
		{
			if (id_StopDevSearchPic_ILjava_lang_String_I == IntPtr.Zero) {
				id_StopDevSearchPic_ILjava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "StopDevSearchPic", "(ILjava/lang/String;I)I");
			}

			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_StopDevSearchPic_ILjava_lang_String_I, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The signature `(ZLjava/lang/String;)V` means a boolean, then a string, then a void
		/// return. The method name is kept exactly as the Java side spells it, because the ID
		/// lookup matches names literally.
		/// </summary>
		[global::Android.Runtime.Register ("SwtichWriteH264File", "(ZLjava/lang/String;)V", "")]
		public static unsafe void SwtichWriteH264File (bool p0, string p1)
		{
			if (id_SwtichWriteH264File_ZLjava_lang_String_ == IntPtr.Zero) {
				id_SwtichWriteH264File_ZLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "SwtichWriteH264File", "(ZLjava/lang/String;)V");
			}

			// The string becomes a local reference. It is deleted after the void call returns or
			// throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_SwtichWriteH264File_ZLjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The signature is int, byte array, two strings, int. This wrapper mixes both kinds of
		/// conversion, so it creates three local references.
		/// </summary>
		[global::Android.Runtime.Register ("SysAddDevice", "(I[BLjava/lang/String;Ljava/lang/String;I)I", "")]
		public static unsafe int SysAddDevice (int p0, byte[] p1, string p2, string p3, int p4)
		{
			if (id_SysAddDevice_IarrayBLjava_lang_String_Ljava_lang_String_I == IntPtr.Zero) {
				id_SysAddDevice_IarrayBLjava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "SysAddDevice", "(I[BLjava/lang/String;Ljava/lang/String;I)I");
			}

			// The array and both strings are created in parameter order before the try block. Each
			// is used in the matching JValue slot.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_SysAddDevice_IarrayBLjava_lang_String_Ljava_lang_String_I, __args);
				return __rm;
			} finally {
				// The array is copied back into `p1` and released only when a managed array was
				// supplied. The two string references are deleted after that, whatever the array
				// was.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// The signature is an int, four strings and an int. Four local references are created, one
		/// per string, in parameter order.
		/// </summary>
		[global::Android.Runtime.Register ("SysBindingAccount", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "")]
		public static unsafe int SysBindingAccount (int p0, string p1, string p2, string p3, string p4, int p5)
		{
			if (id_SysBindingAccount_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero) {
				id_SysBindingAccount_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "SysBindingAccount", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I");
			}

			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_SysBindingAccount_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I, __args);
				return __rm;
			} finally {
				// All four string references are released here. An addition or removal in the
				// parameter list needs the same change in this block.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// This has the same signature as `SysBindingAccount` but calls a differently named Java
		/// method. It keeps its own cached method ID and its own set of four string references.
		/// </summary>
		[global::Android.Runtime.Register ("SysBindingEmail", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "")]
		public static unsafe int SysBindingEmail (int p0, string p1, string p2, string p3, string p4, int p5)
		{
			if (id_SysBindingEmail_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero) {
				id_SysBindingEmail_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "SysBindingEmail", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I");
			}

			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				var __rm = JNIEnv.CallStaticIntMethod (class_ref, id_SysBindingEmail_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I, __args);
				return __rm;
			} finally {
				// The four string references are deleted after the Java call, just as in
				// `SysBindingAccount`.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

	}
}
