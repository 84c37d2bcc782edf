/*
 * Binds the Java interface org/webrtc/NetworkChangeDetectorFactory, whose Create builds an
 * INetworkChangeDetector from an observer and an Android Context.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='NetworkChangeDetectorFactory']"
	[global::Android.Runtime.Register ("org/webrtc/NetworkChangeDetectorFactory", "", "WebRtc.Android.INetworkChangeDetectorFactoryInvoker")]
	public partial interface INetworkChangeDetectorFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Argument order is the observer, of the nested INetworkChangeDetector.Observer type, then
		/// the Context, matching the Java signature.
		/// </summary>
		[global::Android.Runtime.Register ("create", "(Lorg/webrtc/NetworkChangeDetector$Observer;Landroid/content/Context;)Lorg/webrtc/NetworkChangeDetector;", "GetCreate_Lorg_webrtc_NetworkChangeDetector_Observer_Landroid_content_Context_Handler:WebRtc.Android.INetworkChangeDetectorFactoryInvoker, WebRtc.Android")]
		global::WebRtc.Android.INetworkChangeDetector Create (global::WebRtc.Android.INetworkChangeDetector.Observer observer, global::Android.Content.Context context);
	}
}
