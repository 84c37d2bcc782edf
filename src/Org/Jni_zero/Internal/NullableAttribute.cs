using System;
using Android.Runtime;

namespace Org.Jni_zero.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jni_zero.internal']/class[@name='Nullable']"
	[global::Android.Runtime.Annotation ("org.jni_zero.internal.Nullable")]
	public class NullableAttribute : global::System.Attribute {
	}
}
