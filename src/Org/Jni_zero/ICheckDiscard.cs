/*
 * Exposes the Java annotation org/jni_zero/CheckDiscard to .NET; Value maps value(), which returns
 * a Java String.
 */
using Android.Runtime;

namespace Org.Jni_zero {

	[global::Android.Runtime.Register ("org/jni_zero/CheckDiscard", "", "Org.Jni_zero.ICheckDiscardInvoker")]
	public partial interface ICheckDiscard : global::Java.Lang.Annotation.IAnnotation {

		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Org.Jni_zero.ICheckDiscardInvoker, WebRtc.Android")]
		string Value ();

	}
}
