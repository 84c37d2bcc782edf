/*
 * Binds the Java interface org/webrtc/NetEqFactoryFactory, whose one method takes no arguments and
 * returns a long.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='NetEqFactoryFactory']"
	[global::Android.Runtime.Register ("org/webrtc/NetEqFactoryFactory", "", "WebRtc.Android.INetEqFactoryFactoryInvoker")]
	public partial interface INetEqFactoryFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Signature ()J: no input, one Java long out as a .NET long.
		/// </summary>
		[global::Android.Runtime.Register ("createNativeNetEqFactory", "()J", "GetCreateNativeNetEqFactoryHandler:WebRtc.Android.INetEqFactoryFactoryInvoker, WebRtc.Android")]
		long CreateNativeNetEqFactory ();
	}
}
