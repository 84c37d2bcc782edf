/*
 * Exposes the Java annotation org/webrtc/CalledByNative to .NET, with Value bound to its
 * String-returning value() element.
 */
using Android.Runtime;

namespace WebRtc.Android {

	[global::Android.Runtime.Register ("org/webrtc/CalledByNative", "", "WebRtc.Android.ICalledByNativeInvoker")]
	public partial interface ICalledByNative : global::Java.Lang.Annotation.IAnnotation {

		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:WebRtc.Android.ICalledByNativeInvoker, WebRtc.Android")]
		string Value ();

	}
}
