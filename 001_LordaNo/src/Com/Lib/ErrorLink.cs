using System;
using Android.Runtime;

namespace Com.Lib {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lib']/interface[@name='ErrorLink']"
	[Register ("com/lib/ErrorLink", "", "Com.Lib.IErrorLinkInvoker")]
	public interface IErrorLink : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib']/interface[@name='ErrorLink']/method[@name='resId' and count(parameter)=0]"
		[Register ("resId", "()Ljava/lang/String;", "GetResIdHandler:Com.Lib.IErrorLinkInvoker, LordaNo")]
		string ResId ();

	}
}
