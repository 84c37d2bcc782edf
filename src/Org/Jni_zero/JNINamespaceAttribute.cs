/*
 * Managed attribute that maps onto the Java annotation org.jni_zero.JNINamespace; its string
 * element value is carried in Value.
 */
using System;
using Android.Runtime;

namespace Org.Jni_zero {
	[global::Android.Runtime.Annotation ("org.jni_zero.JNINamespace")]
	public partial class JNINamespaceAttribute : global::System.Attribute {
		public JNINamespaceAttribute ()
		{
		}

		[global::Android.Runtime.Register ("value")]
		public string? Value { get; set; }
	}
}
