/*
 * Exposes the Java annotation org/jni_zero/JNINamespace to .NET, with Value bound to its
 * String-returning value() element.
 */
using Android.Runtime;

namespace Org.Jni_zero {

	[global::Android.Runtime.Register ("org/jni_zero/JNINamespace", "", "Org.Jni_zero.IJNINamespaceInvoker")]
	public partial interface IJNINamespace : global::Java.Lang.Annotation.IAnnotation {

		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Org.Jni_zero.IJNINamespaceInvoker, WebRtc.Android")]
		string Value ();

	}
}
