/*
 * Binds the Java interface org/webrtc/NetworkControllerFactoryFactory, whose single method takes
 * no arguments and returns a 64-bit long.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='NetworkControllerFactoryFactory']"
	[global::Android.Runtime.Register ("org/webrtc/NetworkControllerFactoryFactory", "", "WebRtc.Android.INetworkControllerFactoryFactoryInvoker")]
	public partial interface INetworkControllerFactoryFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Signature ()J: nothing in, one Java long out, surfaced as a .NET long.
		/// </summary>
		[global::Android.Runtime.Register ("createNativeNetworkControllerFactory", "()J", "GetCreateNativeNetworkControllerFactoryHandler:WebRtc.Android.INetworkControllerFactoryFactoryInvoker, WebRtc.Android")]
		long CreateNativeNetworkControllerFactory ();
	}
}
