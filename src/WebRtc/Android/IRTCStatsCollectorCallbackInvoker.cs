/*
 * Lets managed code and Java call each other through the Java stats-collector callback interface.
 * A managed call to OnStatsDelivered on a wrapped Java object goes through JNI to the Java method,
 * found by its name and signature. A Java call arrives at the static n_ callback, which finds the
 * managed peer for the Java this pointer and forwards the report. Both directions share one static
 * peer-members object for the interface class, which also backs the JniPeerMembers and threshold
 * overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='RTCStatsCollectorCallback']"
	[global::Android.Runtime.Register ("org/webrtc/RTCStatsCollectorCallback", DoNotGenerateAcw=true)]
	internal class IRTCStatsCollectorCallbackInvoker : global::Java.Lang.Object, IRTCStatsCollectorCallback {
		/// <summary>
		/// Keyed by the JNI class name; every method lookup below goes through it, so the name must
		/// match the Java interface exactly.
		/// </summary>
		static readonly JniPeerMembers _members_org_webrtc_RTCStatsCollectorCallback = new XAPeerMembers ("org/webrtc/RTCStatsCollectorCallback", typeof (IRTCStatsCollectorCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members_org_webrtc_RTCStatsCollectorCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_RTCStatsCollectorCallback; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_webrtc_RTCStatsCollectorCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_RTCStatsCollectorCallback.ManagedPeerType; }
		}

		/// <summary>
		/// The ownership flag decides whether this wrapper takes over the JNI reference in handle
		/// or only borrows it; it is passed straight to the base class.
		/// </summary>
		public IRTCStatsCollectorCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_onStatsDelivered_OnStatsDelivered_Lorg_webrtc_RTCStatsReport__V;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-facing delegate on first use and keeps it in the static field, so later
		/// requests reuse it and it stays reachable while Java may call through it.
		/// </summary>
		static Delegate GetOnStatsDelivered_Lorg_webrtc_RTCStatsReport_Handler ()
		{
			if (cb_onStatsDelivered_OnStatsDelivered_Lorg_webrtc_RTCStatsReport__V == null)
				cb_onStatsDelivered_OnStatsDelivered_Lorg_webrtc_RTCStatsReport__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStatsDelivered_Lorg_webrtc_RTCStatsReport_);
			return cb_onStatsDelivered_OnStatsDelivered_Lorg_webrtc_RTCStatsReport__V;
		}

		static void n_OnStatsDelivered_Lorg_webrtc_RTCStatsReport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_report)
		{
			// DoNotTransfer: both references belong to the Java caller, so the wrappers borrow
			// them and do not free them.
			global::WebRtc.Android.IRTCStatsCollectorCallback __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IRTCStatsCollectorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::WebRtc.Android.RTCStatsReport? report = global::Java.Lang.Object.GetObject<global::WebRtc.Android.RTCStatsReport> (native_report, JniHandleOwnership.DoNotTransfer);
			__this.OnStatsDelivered (report);
		}
#pragma warning restore 0169

		public unsafe void OnStatsDelivered (global::WebRtc.Android.RTCStatsReport? report)
		{
			const string __id = "onStatsDelivered.(Lorg/webrtc/RTCStatsReport;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null report reaches Java as a null reference (IntPtr.Zero); otherwise only the
				// wrapper's raw handle is passed.
				__args [0] = new JniArgumentValue ((report == null) ? IntPtr.Zero : ((global::Java.Lang.Object) report).Handle);
				_members_org_webrtc_RTCStatsCollectorCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle went into the argument array, so this keeps the report
				// wrapper reachable until the Java call returns, and its handle cannot be released
				// mid-call.
				global::System.GC.KeepAlive (report);
			}
		}
	}
}
