/*
 * Binds the Java callback interface org/webrtc/AddIceObserver, which reports the outcome of an add
 * operation as either a success or a failure carrying an error string.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='AddIceObserver']"
	[global::Android.Runtime.Register ("org/webrtc/AddIceObserver", "", "WebRtc.Android.IAddIceObserverInvoker")]
	public partial interface IAddIceObserver : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The Java String error arrives as a .NET string.
		/// </summary>
		[global::Android.Runtime.Register ("onAddFailure", "(Ljava/lang/String;)V", "GetOnAddFailure_Ljava_lang_String_Handler:WebRtc.Android.IAddIceObserverInvoker, WebRtc.Android")]
		void OnAddFailure (string error);

		[global::Android.Runtime.Register ("onAddSuccess", "()V", "GetOnAddSuccessHandler:WebRtc.Android.IAddIceObserverInvoker, WebRtc.Android")]
		void OnAddSuccess ();
	}
}
