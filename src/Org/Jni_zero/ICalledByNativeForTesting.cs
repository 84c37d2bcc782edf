/*
 * Exposes the Java annotation org/jni_zero/CalledByNativeForTesting to .NET, its Value method
 * bound to value() with signature ()Ljava/lang/String; and resolved via the named invoker.
 */
using Android.Runtime;

namespace Org.Jni_zero {

	[global::Android.Runtime.Register ("org/jni_zero/CalledByNativeForTesting", "", "Org.Jni_zero.ICalledByNativeForTestingInvoker")]
	public partial interface ICalledByNativeForTesting : global::Java.Lang.Annotation.IAnnotation {

		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Org.Jni_zero.ICalledByNativeForTestingInvoker, WebRtc.Android")]
		string Value ();

	}
}
