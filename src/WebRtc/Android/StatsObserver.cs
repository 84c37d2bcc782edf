/*
 * Binds the Java callback interface org/webrtc/StatsObserver, whose OnComplete receives a batch of
 * reports.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='StatsObserver']"
	[global::Android.Runtime.Register ("org/webrtc/StatsObserver", "", "WebRtc.Android.IStatsObserverInvoker")]
	public partial interface IStatsObserver : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The Java array from ([Lorg/webrtc/StatsReport;)V arrives as a .NET StatsReport[].
		/// </summary>
		[global::Android.Runtime.Register ("onComplete", "([Lorg/webrtc/StatsReport;)V", "GetOnComplete_arrayLorg_webrtc_StatsReport_Handler:WebRtc.Android.IStatsObserverInvoker, WebRtc.Android")]
		void OnComplete (global::WebRtc.Android.StatsReport[] reports);
	}
}
