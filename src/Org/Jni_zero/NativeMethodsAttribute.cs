using System;
using Android.Runtime;

namespace Org.Jni_zero {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jni_zero']/class[@name='NativeMethods']"
	[global::Android.Runtime.Annotation ("org.jni_zero.NativeMethods")]
	public class NativeMethodsAttribute : global::System.Attribute {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jni_zero']/class[@name='NativeMethods']/field[@name='value']"
		[Register ("value")]
		public string? Value {
			// Mirrors the Java annotation's "value" element and may be null.
			get;
			set;
		}
	}
}
