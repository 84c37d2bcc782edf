/*
 * Binds the Java interface org/webrtc/AudioEncoderFactoryFactory, whose single method takes no
 * arguments and returns a long.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='AudioEncoderFactoryFactory']"
	[global::Android.Runtime.Register ("org/webrtc/AudioEncoderFactoryFactory", "", "WebRtc.Android.IAudioEncoderFactoryFactoryInvoker")]
	public partial interface IAudioEncoderFactoryFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Signature ()J: no arguments in, one Java long out, surfaced as a .NET long.
		/// </summary>
		[global::Android.Runtime.Register ("createNativeAudioEncoderFactory", "()J", "GetCreateNativeAudioEncoderFactoryHandler:WebRtc.Android.IAudioEncoderFactoryFactoryInvoker, WebRtc.Android")]
		long CreateNativeAudioEncoderFactory ();
	}
}
