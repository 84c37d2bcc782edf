/*
 * Gives the runtime a managed type for Java objects that implement org.webrtc's
 * NetworkChangeDetector. It holds only the peer plumbing: the cached class lookup, the threshold
 * members the runtime reads for dispatch, and a constructor that adopts an existing Java handle.
 * It declares no callable methods of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='NetworkChangeDetector']"
	[global::Android.Runtime.Register ("org/webrtc/NetworkChangeDetector", DoNotGenerateAcw=true)]
	internal class INetworkChangeDetectorInvoker : global::Java.Lang.Object, INetworkChangeDetector {
		static nint java_class_ref {
			get { return _members_org_webrtc_NetworkChangeDetector.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Caches the Java class for org/webrtc/NetworkChangeDetector. JniPeerMembers and both
		/// threshold members are answered from it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_NetworkChangeDetector = new global::Android.Runtime.XAPeerMembers ("org/webrtc/NetworkChangeDetector", typeof (INetworkChangeDetectorInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_NetworkChangeDetector; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_NetworkChangeDetector.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_NetworkChangeDetector.ManagedPeerType; }
		}

		/// <summary>
		/// This is how the runtime wraps a Java detector handle, for example the one returned by
		/// the factory invoker's Create. The transfer value sets who owns that reference.
		/// </summary>
		public INetworkChangeDetectorInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
