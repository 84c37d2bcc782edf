/*
 * Exposes the Java annotation org/jni_zero/AccessedByNative to .NET, with Value mapping its
 * value() element, which returns a String.
 */
using Android.Runtime;

namespace Org.Jni_zero {

	[global::Android.Runtime.Register ("org/jni_zero/AccessedByNative", "", "Org.Jni_zero.IAccessedByNativeInvoker")]
	public partial interface IAccessedByNative : global::Java.Lang.Annotation.IAnnotation {

		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Org.Jni_zero.IAccessedByNativeInvoker, WebRtc.Android")]
		string Value ();

	}
}
