/*
 * Binds the Java interface org/webrtc/NetworkStatePredictorFactoryFactory, whose single method
 * takes no arguments and returns a 64-bit long.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='NetworkStatePredictorFactoryFactory']"
	[global::Android.Runtime.Register ("org/webrtc/NetworkStatePredictorFactoryFactory", "", "WebRtc.Android.INetworkStatePredictorFactoryFactoryInvoker")]
	public partial interface INetworkStatePredictorFactoryFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Signature ()J: nothing in, one Java long out, surfaced as a .NET long.
		/// </summary>
		[global::Android.Runtime.Register ("createNativeNetworkStatePredictorFactory", "()J", "GetCreateNativeNetworkStatePredictorFactoryHandler:WebRtc.Android.INetworkStatePredictorFactoryFactoryInvoker, WebRtc.Android")]
		long CreateNativeNetworkStatePredictorFactory ();
	}
}
