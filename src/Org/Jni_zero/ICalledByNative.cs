/*
 * Exposes the Java annotation org/jni_zero/CalledByNative to .NET; Value reads its value() element
 * as a string through ICalledByNativeInvoker.
 */
using Android.Runtime;

namespace Org.Jni_zero {

	[global::Android.Runtime.Register ("org/jni_zero/CalledByNative", "", "Org.Jni_zero.ICalledByNativeInvoker")]
	public partial interface ICalledByNative : global::Java.Lang.Annotation.IAnnotation {

		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Org.Jni_zero.ICalledByNativeInvoker, WebRtc.Android")]
		string Value ();

	}
}
