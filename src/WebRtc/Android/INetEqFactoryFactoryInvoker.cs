/*
 * Wraps a Java NetEqFactoryFactory so managed code can call createNativeNetEqFactory, and lets
 * Java calls reach a managed implementation. The only value that crosses in either direction is a
 * Java long, which is passed through unchanged. CreateNativeNetEqFactory invokes the Java method
 * by its signature through the cached member table. n_CreateNativeNetEqFactory resolves the Java
 * receiver to its managed peer and returns that peer's result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='NetEqFactoryFactory']"
	[global::Android.Runtime.Register ("org/webrtc/NetEqFactoryFactory", DoNotGenerateAcw=true)]
	internal class INetEqFactoryFactoryInvoker : global::Java.Lang.Object, INetEqFactoryFactory {
		static nint java_class_ref {
			get { return _members_org_webrtc_NetEqFactoryFactory.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Caches the class and method IDs for org/webrtc/NetEqFactoryFactory. Both the threshold
		/// members and the outbound call read from this table.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_NetEqFactoryFactory = new global::Android.Runtime.XAPeerMembers ("org/webrtc/NetEqFactoryFactory", typeof (INetEqFactoryFactoryInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_NetEqFactoryFactory; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_NetEqFactoryFactory.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_NetEqFactoryFactory.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. Ownership of that reference follows the
		/// transfer argument.
		/// </summary>
		public INetEqFactoryFactoryInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_createNativeNetEqFactory_CreateNativeNetEqFactory_J;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that lets Java reach n_CreateNativeNetEqFactory, then reuses
		/// the same instance.
		/// </summary>
		static Delegate GetCreateNativeNetEqFactoryHandler ()
		{
			if (cb_createNativeNetEqFactory_CreateNativeNetEqFactory_J == null)
				cb_createNativeNetEqFactory_CreateNativeNetEqFactory_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_CreateNativeNetEqFactory);
			return cb_createNativeNetEqFactory_CreateNativeNetEqFactory_J;
		}

		/// <summary>
		/// The receiver handle stays owned by Java. Only its managed peer is looked up before the
		/// managed method is called.
		/// </summary>
		static long n_CreateNativeNetEqFactory (nint jnienv, nint native__this)
		{
			return Java.Lang.Object.GetObject<global::WebRtc.Android.INetEqFactoryFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).CreateNativeNetEqFactory ();
		}
#pragma warning restore 0169

		public unsafe long CreateNativeNetEqFactory ()
		{
			// The method takes no parameters and returns a long. That is why the argument block
			// below is null.
			const string __id = "createNativeNetEqFactory.()J";
			try {
				return _members_org_webrtc_NetEqFactoryFactory.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			} finally {
			}
		}

	}
}
