/*
 * Binds the Java interface org/webrtc/AudioProcessingFactory, whose CreateNative takes a long and
 * returns a long.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='AudioProcessingFactory']"
	[global::Android.Runtime.Register ("org/webrtc/AudioProcessingFactory", "", "WebRtc.Android.IAudioProcessingFactoryInvoker")]
	public partial interface IAudioProcessingFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Signature (J)J: one long in, webrtcEnvRef, and one long out.
		/// </summary>
		[global::Android.Runtime.Register ("createNative", "(J)J", "GetCreateNative_JHandler:WebRtc.Android.IAudioProcessingFactoryInvoker, WebRtc.Android")]
		long CreateNative (long webrtcEnvRef);
	}
}
