/*
 * Binds the Java interface com/lib/sdk/bean/JsonListener: a read-only SendMsg property mapped to
 * getSendMsg, and OnParse, which takes a string and returns a bool.
 */
using System;
using Android.Runtime;

namespace Com.Lib.Sdk.Bean {
	[Register ("com/lib/sdk/bean/JsonListener", "", "Com.Lib.Sdk.Bean.IJsonListenerInvoker")]
	public interface IJsonListener : IJavaObject, IDisposable {

		string SendMsg {
			[Register ("getSendMsg", "()Ljava/lang/String;", "GetGetSendMsgHandler:Com.Lib.Sdk.Bean.IJsonListenerInvoker, LordaNo")]
			get;
		}

		[Register ("onParse", "(Ljava/lang/String;)Z", "GetOnParse_Ljava_lang_String_Handler:Com.Lib.Sdk.Bean.IJsonListenerInvoker, LordaNo")]
		bool OnParse (string p0);

	}
}
