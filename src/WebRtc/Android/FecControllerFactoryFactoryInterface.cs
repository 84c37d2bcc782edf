/*
 * Binds the Java interface org/webrtc/FecControllerFactoryFactoryInterface, whose CreateNative
 * takes no arguments and returns a long.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='FecControllerFactoryFactoryInterface']"
	[global::Android.Runtime.Register ("org/webrtc/FecControllerFactoryFactoryInterface", "", "WebRtc.Android.IFecControllerFactoryFactoryInterfaceInvoker")]
	public partial interface IFecControllerFactoryFactoryInterface : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Signature ()J maps the Java long result straight to a 64-bit .NET long.
		/// </summary>
		[global::Android.Runtime.Register ("createNative", "()J", "GetCreateNativeHandler:WebRtc.Android.IFecControllerFactoryFactoryInterfaceInvoker, WebRtc.Android")]
		long CreateNative ();
	}
}
