/*
 * Exposes the Java annotation org/webrtc/CalledByNativeUnchecked to .NET; its single member Value
 * maps value(), which returns a Java String.
 */
using Android.Runtime;

namespace WebRtc.Android {

	[global::Android.Runtime.Register ("org/webrtc/CalledByNativeUnchecked", "", "WebRtc.Android.ICalledByNativeUncheckedInvoker")]
	public partial interface ICalledByNativeUnchecked : global::Java.Lang.Annotation.IAnnotation {

		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:WebRtc.Android.ICalledByNativeUncheckedInvoker, WebRtc.Android")]
		string Value ();

	}
}
