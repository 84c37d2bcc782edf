/*
 * Exposes the Java annotation org/jni_zero/NativeMethods to .NET; its single member Value maps
 * value(), returning a string.
 */
using Android.Runtime;

namespace Org.Jni_zero {

	[global::Android.Runtime.Register ("org/jni_zero/NativeMethods", "", "Org.Jni_zero.INativeMethodsInvoker")]
	public partial interface INativeMethods : global::Java.Lang.Annotation.IAnnotation {

		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Org.Jni_zero.INativeMethodsInvoker, WebRtc.Android")]
		string Value ();

	}
}
