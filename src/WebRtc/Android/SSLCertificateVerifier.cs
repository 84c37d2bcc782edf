/*
 * Binds the Java interface org/webrtc/SSLCertificateVerifier, whose Verify takes a certificate as
 * bytes and returns a bool.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='SSLCertificateVerifier']"
	[global::Android.Runtime.Register ("org/webrtc/SSLCertificateVerifier", "", "WebRtc.Android.ISSLCertificateVerifierInvoker")]
	public partial interface ISSLCertificateVerifier : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The Java byte[] from the ([B)Z signature maps to a .NET byte array.
		/// </summary>
		[global::Android.Runtime.Register ("verify", "([B)Z", "GetVerify_arrayBHandler:WebRtc.Android.ISSLCertificateVerifierInvoker, WebRtc.Android")]
		bool Verify (byte[] certificate);
	}
}
