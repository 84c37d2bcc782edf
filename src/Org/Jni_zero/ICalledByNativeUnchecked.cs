/*
 * Exposes the Java annotation org/jni_zero/CalledByNativeUnchecked to .NET, whose only member
 * Value returns the annotation's value() string.
 */
using Android.Runtime;

namespace Org.Jni_zero {

	[global::Android.Runtime.Register ("org/jni_zero/CalledByNativeUnchecked", "", "Org.Jni_zero.ICalledByNativeUncheckedInvoker")]
	public partial interface ICalledByNativeUnchecked : global::Java.Lang.Annotation.IAnnotation {

		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Org.Jni_zero.ICalledByNativeUncheckedInvoker, WebRtc.Android")]
		string Value ();

	}
}
