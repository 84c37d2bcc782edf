/*
 * Binds the Java interface org/webrtc/RefCounted, which declares retain() and release() as two
 * no-argument void methods.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='RefCounted']"
	[global::Android.Runtime.Register ("org/webrtc/RefCounted", "", "WebRtc.Android.IRefCountedInvoker")]
	public partial interface IRefCounted : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Release and Retain share the ()V shape and differ only in the Java method they bind.
		/// </summary>
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler:WebRtc.Android.IRefCountedInvoker, WebRtc.Android")]
		void Release ();

		[global::Android.Runtime.Register ("retain", "()V", "GetRetainHandler:WebRtc.Android.IRefCountedInvoker, WebRtc.Android")]
		void Retain ();
	}
}
