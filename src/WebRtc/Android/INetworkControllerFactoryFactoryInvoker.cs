/*
 * Wraps a Java NetworkControllerFactoryFactory so managed code can call
 * createNativeNetworkControllerFactory, and lets Java calls reach a managed implementation of the
 * interface. The exchanged value is a single Java long in both directions, and this code never
 * interprets it. The outbound method calls Java through the cached member table using its
 * signature id. The inbound n_ method resolves the receiver to its managed peer and forwards the
 * call. The handler getter creates that callback's delegate once and reuses it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='NetworkControllerFactoryFactory']"
	[global::Android.Runtime.Register ("org/webrtc/NetworkControllerFactoryFactory", DoNotGenerateAcw=true)]
	internal class INetworkControllerFactoryFactoryInvoker : global::Java.Lang.Object, INetworkControllerFactoryFactory {
		static nint java_class_ref {
			get { return _members_org_webrtc_NetworkControllerFactoryFactory.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Holds the class reference and method IDs for org/webrtc/NetworkControllerFactoryFactory.
		/// The threshold members and the outbound call are all answered from this table.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_NetworkControllerFactoryFactory = new global::Android.Runtime.XAPeerMembers ("org/webrtc/NetworkControllerFactoryFactory", typeof (INetworkControllerFactoryFactoryInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_NetworkControllerFactoryFactory; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_NetworkControllerFactoryFactory.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_NetworkControllerFactoryFactory.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java handle. Whether this wrapper owns that reference follows from
		/// transfer.
		/// </summary>
		public INetworkControllerFactoryFactoryInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_createNativeNetworkControllerFactory_CreateNativeNetworkControllerFactory_J;
#pragma warning disable 0169
		/// <summary>
		/// The first request builds the delegate for n_CreateNativeNetworkControllerFactory. Later
		/// requests return the stored instance.
		/// </summary>
		static Delegate GetCreateNativeNetworkControllerFactoryHandler ()
		{
			if (cb_createNativeNetworkControllerFactory_CreateNativeNetworkControllerFactory_J == null)
				cb_createNativeNetworkControllerFactory_CreateNativeNetworkControllerFactory_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_CreateNativeNetworkControllerFactory);
			return cb_createNativeNetworkControllerFactory_CreateNativeNetworkControllerFactory_J;
		}

		/// <summary>
		/// The receiver reference stays owned by Java because of DoNotTransfer. The managed peer's
		/// long result goes back unchanged.
		/// </summary>
		static long n_CreateNativeNetworkControllerFactory (nint jnienv, nint native__this)
		{
			return Java.Lang.Object.GetObject<global::WebRtc.Android.INetworkControllerFactoryFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).CreateNativeNetworkControllerFactory ();
		}
#pragma warning restore 0169

		public unsafe long CreateNativeNetworkControllerFactory ()
		{
			// The method has no parameters and returns a long. For that reason no argument block
			// is allocated and null is passed.
			const string __id = "createNativeNetworkControllerFactory.()J";
			try {
				return _members_org_webrtc_NetworkControllerFactoryFactory.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			} finally {
			}
		}

	}
}
