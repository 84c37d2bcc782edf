/*
 * Bridges the Java stats observer interface, whose single method delivers an array of StatsReport
 * objects. A managed call to OnComplete builds a new Java array from the managed reports and
 * invokes the Java method. A Java call arrives at n_OnComplete_arrayLorg_webrtc_StatsReport_,
 * which converts the Java array into a managed StatsReport array. It then forwards that array to
 * the managed observer found for the Java this pointer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='StatsObserver']"
	[global::Android.Runtime.Register ("org/webrtc/StatsObserver", DoNotGenerateAcw=true)]
	internal class IStatsObserverInvoker : global::Java.Lang.Object, IStatsObserver {
		static readonly JniPeerMembers _members_org_webrtc_StatsObserver = new XAPeerMembers ("org/webrtc/StatsObserver", typeof (IStatsObserverInvoker));

		static IntPtr java_class_ref {
			get { return _members_org_webrtc_StatsObserver.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_StatsObserver; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_webrtc_StatsObserver.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_StatsObserver.ManagedPeerType; }
		}

		public IStatsObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_onComplete_OnComplete_arrayLorg_webrtc_StatsReport__V;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native delegate on first use and caches it statically for reuse.
		/// </summary>
		static Delegate GetOnComplete_arrayLorg_webrtc_StatsReport_Handler ()
		{
			if (cb_onComplete_OnComplete_arrayLorg_webrtc_StatsReport__V == null)
				cb_onComplete_OnComplete_arrayLorg_webrtc_StatsReport__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnComplete_arrayLorg_webrtc_StatsReport_);
			return cb_onComplete_OnComplete_arrayLorg_webrtc_StatsReport__V;
		}

		static void n_OnComplete_arrayLorg_webrtc_StatsReport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reports)
		{
			// The this reference is borrowed (DoNotTransfer), so it is not freed here.
			global::WebRtc.Android.IStatsObserver __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IStatsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the elements into managed wrappers; the Java array stays the caller's.
			global::WebRtc.Android.StatsReport[]? reports = (global::WebRtc.Android.StatsReport[]?) JNIEnv.GetArray (native_reports, JniHandleOwnership.DoNotTransfer, typeof (global::WebRtc.Android.StatsReport));
			__this.OnComplete (reports);
		}
#pragma warning restore 0169

		public unsafe void OnComplete (global::WebRtc.Android.StatsReport[]? reports)
		{
			const string __id = "onComplete.([Lorg/webrtc/StatsReport;)V";
			// Builds a new Java array holding the Java handles of the managed reports, so two
			// reports give a two-element Java array; this method owns the local reference.
			IntPtr native_reports = JNIEnv.NewArray (reports);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_reports);
				_members_org_webrtc_StatsObserver.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local array reference in finally frees it even if the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_reports);
				// Keeps the managed wrappers reachable until the call is done, so the handles
				// copied into the array stay valid.
				global::System.GC.KeepAlive (reports);
			}
		}
	}
}
