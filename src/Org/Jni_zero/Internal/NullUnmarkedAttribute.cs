using System;
using Android.Runtime;

namespace Org.Jni_zero.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jni_zero.internal']/class[@name='NullUnmarked']"
	[global::Android.Runtime.Annotation ("org.jni_zero.internal.NullUnmarked")]
	public class NullUnmarkedAttribute : global::System.Attribute {
	}
}
