/*
 * Managed attribute matching the Java NativeClassQualifiedName annotation, carrying one optional
 * string Value that may be null.
 */
using System;
using Android.Runtime;

namespace Org.Jni_zero {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jni_zero']/class[@name='NativeClassQualifiedName']"
	[global::Android.Runtime.Annotation ("org.jni_zero.NativeClassQualifiedName")]
	public class NativeClassQualifiedNameAttribute : global::System.Attribute {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jni_zero']/class[@name='NativeClassQualifiedName']/field[@name='value']"
		[Register ("value")]
		public string? Value {
			get;
			set;
		}
	}
}
