/*
 * Mirrors the Java annotation com.lib.ErrorLink as a C# attribute whose ResId property maps to the
 * annotation's resId member.
 */
using Android.Runtime;
using System;

namespace Com.Lib {
	[global::Android.Runtime.Annotation("com.lib.ErrorLink")]
	public class ErrorLinkAttribute : Attribute {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lib']/annotation[@name='ErrorLink']/method[@name='resId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resId")]
		public string ResId {
			get;
			set;
		}
	}
}
