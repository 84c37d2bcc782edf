/*
 * Exposes the Java annotation org/jni_zero/NativeClassQualifiedName to .NET, with Value bound to
 * value() and dispatched through INativeClassQualifiedNameInvoker.
 */
using Android.Runtime;

namespace Org.Jni_zero {

	[global::Android.Runtime.Register ("org/jni_zero/NativeClassQualifiedName", "", "Org.Jni_zero.INativeClassQualifiedNameInvoker")]
	public partial interface INativeClassQualifiedName : global::Java.Lang.Annotation.IAnnotation {

		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Org.Jni_zero.INativeClassQualifiedNameInvoker, WebRtc.Android")]
		string Value ();

	}
}
