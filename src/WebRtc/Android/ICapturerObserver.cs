/*
 * Binds the Java callback interface org/webrtc/CapturerObserver, which receives capturer start and
 * stop notifications and the captured frames.
 */
using Android.Runtime;

namespace WebRtc.Android {

	[global::Android.Runtime.Register ("org/webrtc/CapturerObserver", "", "WebRtc.Android.ICapturerObserverInvoker")]
	public partial interface ICapturerObserver : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// success is passed as a bool from the (Z)V signature.
		/// </summary>
		[global::Android.Runtime.Register ("onCapturerStarted", "(Z)V", "GetOnCapturerStarted_ZHandler:WebRtc.Android.ICapturerObserverInvoker, WebRtc.Android")]
		void OnCapturerStarted (bool success);

		/// <summary>
		/// Signature ()V: the stop notification carries no data.
		/// </summary>
		[global::Android.Runtime.Register ("onCapturerStopped", "()V", "GetOnCapturerStoppedHandler:WebRtc.Android.ICapturerObserverInvoker, WebRtc.Android")]
		void OnCapturerStopped ();

		/// <summary>
		/// Each frame arrives as a .NET VideoFrame peer of the Java org/webrtc/VideoFrame.
		/// </summary>
		[global::Android.Runtime.Register ("onFrameCaptured", "(Lorg/webrtc/VideoFrame;)V", "GetOnFrameCaptured_Lorg_webrtc_VideoFrame_Handler:WebRtc.Android.ICapturerObserverInvoker, WebRtc.Android")]
		void OnFrameCaptured (global::WebRtc.Android.VideoFrame frame);
	}
}
