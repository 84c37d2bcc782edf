/*
 * Binds the Java callback interface org/webrtc/RTCStatsCollectorCallback, which receives one
 * RTCStatsReport per onStatsDelivered call.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='RTCStatsCollectorCallback']"
	[global::Android.Runtime.Register ("org/webrtc/RTCStatsCollectorCallback", "", "WebRtc.Android.IRTCStatsCollectorCallbackInvoker")]
	public partial interface IRTCStatsCollectorCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The report arrives as a .NET RTCStatsReport peer of the Java org/webrtc/RTCStatsReport,
		/// and nothing is returned.
		/// </summary>
		[global::Android.Runtime.Register ("onStatsDelivered", "(Lorg/webrtc/RTCStatsReport;)V", "GetOnStatsDelivered_Lorg_webrtc_RTCStatsReport_Handler:WebRtc.Android.IRTCStatsCollectorCallbackInvoker, WebRtc.Android")]
		void OnStatsDelivered (global::WebRtc.Android.RTCStatsReport report);
	}
}
