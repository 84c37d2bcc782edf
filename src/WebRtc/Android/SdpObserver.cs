/*
 * Binds the Java callback interface org/webrtc/SdpObserver, which reports create and set outcomes
 * through separate success and failure callbacks.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='SdpObserver']"
	[global::Android.Runtime.Register ("org/webrtc/SdpObserver", "", "WebRtc.Android.ISdpObserverInvoker")]
	public partial interface ISdpObserver : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Both failure callbacks, this one and OnSetFailure, carry only an error string.
		/// </summary>
		[global::Android.Runtime.Register ("onCreateFailure", "(Ljava/lang/String;)V", "GetOnCreateFailure_Ljava_lang_String_Handler:WebRtc.Android.ISdpObserverInvoker, WebRtc.Android")]
		void OnCreateFailure (string error);

		/// <summary>
		/// Only the create success carries data, a SessionDescription peer; the set success takes
		/// no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("onCreateSuccess", "(Lorg/webrtc/SessionDescription;)V", "GetOnCreateSuccess_Lorg_webrtc_SessionDescription_Handler:WebRtc.Android.ISdpObserverInvoker, WebRtc.Android")]
		void OnCreateSuccess (global::WebRtc.Android.SessionDescription sdp);

		[global::Android.Runtime.Register ("onSetFailure", "(Ljava/lang/String;)V", "GetOnSetFailure_Ljava_lang_String_Handler:WebRtc.Android.ISdpObserverInvoker, WebRtc.Android")]
		void OnSetFailure (string error);

		/// <summary>
		/// Signature ()V: no arguments and no return value.
		/// </summary>
		[global::Android.Runtime.Register ("onSetSuccess", "()V", "GetOnSetSuccessHandler:WebRtc.Android.ISdpObserverInvoker, WebRtc.Android")]
		void OnSetSuccess ();
	}
}
