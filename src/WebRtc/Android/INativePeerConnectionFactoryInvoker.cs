/*
 * Wraps a Java NativePeerConnectionFactory so managed code can call createNativePeerConnection,
 * and lets Java calls reach a managed implementation of the same interface. Both directions carry
 * only a Java long. The outbound call reads that long from the Java method through the cached
 * member table. The inbound n_ callback returns whatever the managed peer produces, without
 * checking or converting it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='NativePeerConnectionFactory']"
	[global::Android.Runtime.Register ("org/webrtc/NativePeerConnectionFactory", DoNotGenerateAcw=true)]
	internal class INativePeerConnectionFactoryInvoker : global::Java.Lang.Object, INativePeerConnectionFactory {
		static nint java_class_ref {
			get { return _members_org_webrtc_NativePeerConnectionFactory.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Holds the class reference and method IDs for org/webrtc/NativePeerConnectionFactory.
		/// CreateNativePeerConnection finds its method here by the signature string.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_NativePeerConnectionFactory = new global::Android.Runtime.XAPeerMembers ("org/webrtc/NativePeerConnectionFactory", typeof (INativePeerConnectionFactoryInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_NativePeerConnectionFactory; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_NativePeerConnectionFactory.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_NativePeerConnectionFactory.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java handle. The transfer value decides whether this wrapper owns the
		/// reference it is given.
		/// </summary>
		public INativePeerConnectionFactoryInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_createNativePeerConnection_CreateNativePeerConnection_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapping delegate on the first request and keeps it in the static field for
		/// later requests.
		/// </summary>
		static Delegate GetCreateNativePeerConnectionHandler ()
		{
			if (cb_createNativePeerConnection_CreateNativePeerConnection_J == null)
				cb_createNativePeerConnection_CreateNativePeerConnection_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_CreateNativePeerConnection);
			return cb_createNativePeerConnection_CreateNativePeerConnection_J;
		}

		/// <summary>
		/// DoNotTransfer leaves the receiver reference with Java. The lookup only finds or creates
		/// the managed peer for that handle.
		/// </summary>
		static long n_CreateNativePeerConnection (nint jnienv, nint native__this)
		{
			return Java.Lang.Object.GetObject<global::WebRtc.Android.INativePeerConnectionFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).CreateNativePeerConnection ();
		}
#pragma warning restore 0169

		public unsafe long CreateNativePeerConnection ()
		{
			// The method takes no arguments and returns a long, so the argument pointer passed
			// below is null.
			const string __id = "createNativePeerConnection.()J";
			try {
				return _members_org_webrtc_NativePeerConnectionFactory.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			} finally {
			}
		}

	}
}
