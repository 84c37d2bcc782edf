/*
 * Binds the Java interface org/webrtc/NativePeerConnectionFactory, whose single method takes no
 * arguments and returns a 64-bit long.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='NativePeerConnectionFactory']"
	[global::Android.Runtime.Register ("org/webrtc/NativePeerConnectionFactory", "", "WebRtc.Android.INativePeerConnectionFactoryInvoker")]
	public partial interface INativePeerConnectionFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The ()J signature makes the Java long result a .NET long.
		/// </summary>
		[global::Android.Runtime.Register ("createNativePeerConnection", "()J", "GetCreateNativePeerConnectionHandler:WebRtc.Android.INativePeerConnectionFactoryInvoker, WebRtc.Android")]
		long CreateNativePeerConnection ();
	}
}
