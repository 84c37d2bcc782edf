/*
 * Exposes the Java annotation org/jni_zero/JniType to .NET, its Value method mapped to the
 * String-returning value().
 */
using Android.Runtime;

namespace Org.Jni_zero {

	[global::Android.Runtime.Register ("org/jni_zero/JniType", "", "Org.Jni_zero.IJniTypeInvoker")]
	public partial interface IJniType : global::Java.Lang.Annotation.IAnnotation {

		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Org.Jni_zero.IJniTypeInvoker, WebRtc.Android")]
		string Value ();

	}
}
