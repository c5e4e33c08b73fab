/*
 * Declares the .NET side of the Java interface com/lib/ILordaNoResult: one callback that takes an
 * Android Message and a MsgContent and returns an int.
 */
using System;
using Android.Runtime;

namespace Com.Lib {
	[Register ("com/lib/ILordaNoResult", "", "Com.Lib.ILordaNoResultInvoker")]
	public interface ILordaNoResult : IJavaObject, IDisposable {

		[Register ("OnLordaNoResult", "(Landroid/os/Message;Lcom/lib/MsgContent;)I", "GetOnLordaNoResult_Landroid_os_Message_Lcom_lib_MsgContent_Handler:Com.Lib.ILordaNoResultInvoker, LordaNo")]
		int OnLordaNoResult (global::Android.OS.Message p0, global::Com.Lib.MsgContent p1);

	}
}
