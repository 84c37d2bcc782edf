using System;
using Android.Runtime;

namespace Org.Jni_zero {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jni_zero']/class[@name='JniType']"
	[global::Android.Runtime.Annotation ("org.jni_zero.JniType")]
	public class JniTypeAttribute : global::System.Attribute {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jni_zero']/class[@name='JniType']/field[@name='value']"
		[Register ("value")]
		public string? Value {
			// Mirrors the Java annotation's "value" element; it may be null when unset.
			get;
			set;
		}
	}
}
