/*
 * Binds the Java interface org/webrtc/AudioDecoderFactoryFactory, whose one method takes no
 * arguments and returns a 64-bit long.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='AudioDecoderFactoryFactory']"
	[global::Android.Runtime.Register ("org/webrtc/AudioDecoderFactoryFactory", "", "WebRtc.Android.IAudioDecoderFactoryFactoryInvoker")]
	public partial interface IAudioDecoderFactoryFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The ()J signature returns a Java long, which maps directly to the 64-bit .NET long.
		/// </summary>
		[global::Android.Runtime.Register ("createNativeAudioDecoderFactory", "()J", "GetCreateNativeAudioDecoderFactoryHandler:WebRtc.Android.IAudioDecoderFactoryFactoryInvoker, WebRtc.Android")]
		long CreateNativeAudioDecoderFactory ();
	}
}
