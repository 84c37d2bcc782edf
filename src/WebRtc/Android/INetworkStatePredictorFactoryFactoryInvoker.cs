/*
 * Wraps a Java NetworkStatePredictorFactoryFactory so managed code can call
 * createNativeNetworkStatePredictorFactory, and lets Java calls reach a managed implementation.
 * Only a Java long crosses the boundary, and it is passed through without checks. Outbound, the
 * method id is resolved in the cached member table and invoked on the wrapped Java object.
 * Inbound, n_CreateNativeNetworkStatePredictorFactory finds the managed peer for the receiver
 * handle and returns its result. The handler getter builds the callback delegate once and reuses
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='NetworkStatePredictorFactoryFactory']"
	[global::Android.Runtime.Register ("org/webrtc/NetworkStatePredictorFactoryFactory", DoNotGenerateAcw=true)]
	internal class INetworkStatePredictorFactoryFactoryInvoker : global::Java.Lang.Object, INetworkStatePredictorFactoryFactory {
		static nint java_class_ref {
			get { return _members_org_webrtc_NetworkStatePredictorFactoryFactory.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Caches the class and method IDs for org/webrtc/NetworkStatePredictorFactoryFactory.
		/// Every member of this wrapper reads its class or method lookups from here.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_NetworkStatePredictorFactoryFactory = new global::Android.Runtime.XAPeerMembers ("org/webrtc/NetworkStatePredictorFactoryFactory", typeof (INetworkStatePredictorFactoryFactoryInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_NetworkStatePredictorFactoryFactory; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_NetworkStatePredictorFactoryFactory.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_NetworkStatePredictorFactoryFactory.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java reference. Ownership of that reference follows the
		/// transfer argument.
		/// </summary>
		public INetworkStatePredictorFactoryFactoryInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_createNativeNetworkStatePredictorFactory_CreateNativeNetworkStatePredictorFactory_J;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the inbound callback on first use. It is then stored in the
		/// static field and returned on every later request.
		/// </summary>
		static Delegate GetCreateNativeNetworkStatePredictorFactoryHandler ()
		{
			if (cb_createNativeNetworkStatePredictorFactory_CreateNativeNetworkStatePredictorFactory_J == null)
				cb_createNativeNetworkStatePredictorFactory_CreateNativeNetworkStatePredictorFactory_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_CreateNativeNetworkStatePredictorFactory);
			return cb_createNativeNetworkStatePredictorFactory_CreateNativeNetworkStatePredictorFactory_J;
		}

		/// <summary>
		/// DoNotTransfer keeps the receiver reference with Java. The managed peer's long goes back
		/// as it is.
		/// </summary>
		static long n_CreateNativeNetworkStatePredictorFactory (nint jnienv, nint native__this)
		{
			return Java.Lang.Object.GetObject<global::WebRtc.Android.INetworkStatePredictorFactoryFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).CreateNativeNetworkStatePredictorFactory ();
		}
#pragma warning restore 0169

		public unsafe long CreateNativeNetworkStatePredictorFactory ()
		{
			// The method takes no arguments and returns a long. That is why the argument pointer
			// passed below is null.
			const string __id = "createNativeNetworkStatePredictorFactory.()J";
			try {
				return _members_org_webrtc_NetworkStatePredictorFactoryFactory.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			} finally {
			}
		}

	}
}
