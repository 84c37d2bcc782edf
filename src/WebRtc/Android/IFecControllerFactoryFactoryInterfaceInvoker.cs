/*
 * Wraps a Java object implementing org.webrtc.FecControllerFactoryFactoryInterface so managed code
 * can call its createNative method, and routes Java calls of that method to a managed
 * implementation. The path uses a cached delegate, a getter that builds it lazily, a static n_
 * callback that finds the managed object, and an outgoing call resolved by JNI name and signature
 * through one shared static member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='FecControllerFactoryFactoryInterface']"
	[global::Android.Runtime.Register ("org/webrtc/FecControllerFactoryFactoryInterface", DoNotGenerateAcw=true)]
	internal class IFecControllerFactoryFactoryInterfaceInvoker : global::Java.Lang.Object, IFecControllerFactoryFactoryInterface {
		static nint java_class_ref {
			get { return _members_org_webrtc_FecControllerFactoryFactoryInterface.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// One member set serves both class identity and the createNative lookup.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_FecControllerFactoryFactoryInterface = new global::Android.Runtime.XAPeerMembers ("org/webrtc/FecControllerFactoryFactoryInterface", typeof (IFecControllerFactoryFactoryInterfaceInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_FecControllerFactoryFactoryInterface; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_FecControllerFactoryFactoryInterface.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_FecControllerFactoryFactoryInterface.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns the handle.
		/// </summary>
		public IFecControllerFactoryFactoryInterfaceInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cached callback delegate for createNative; it stays null until GetCreateNativeHandler
		/// first runs.
		/// </summary>
		static Delegate cb_createNative_CreateNative_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_CreateNative once and returns the same instance on every
		/// later request.
		/// </summary>
		static Delegate GetCreateNativeHandler ()
		{
			if (cb_createNative_CreateNative_J == null)
				cb_createNative_CreateNative_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_CreateNative);
			return cb_createNative_CreateNative_J;
		}

		/// <summary>
		/// Java's call finds the managed implementation without taking ownership of the incoming
		/// reference, and its 64-bit result is returned unchanged.
		/// </summary>
		static long n_CreateNative (nint jnienv, nint native__this)
		{
			return Java.Lang.Object.GetObject<global::WebRtc.Android.IFecControllerFactoryFactoryInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).CreateNative ();
		}
#pragma warning restore 0169

		public unsafe long CreateNative ()
		{
			const string __id = "createNative.()J";
			try {
				// createNative takes no arguments, so the argument array is null. The J in the
				// signature maps directly onto a C# long, so the value is not converted.
				return _members_org_webrtc_FecControllerFactoryFactoryInterface.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			} finally {
			}
		}

	}
}
