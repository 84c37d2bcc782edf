/*
 * Wraps a Java NetworkChangeDetectorFactory so managed code can ask it for a detector, and lets
 * Java calls reach a managed factory. Create passes the observer and context handles to the Java
 * create method. It then wraps the returned Java detector as a managed INetworkChangeDetector,
 * which takes over the returned local reference. In the other direction,
 * n_Create_Lorg_webrtc_NetworkChangeDetector_Observer_Landroid_content_Context_ maps its three
 * incoming handles to managed objects. It calls Create on the managed factory and hands the result
 * back to Java as a fresh local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='NetworkChangeDetectorFactory']"
	[global::Android.Runtime.Register ("org/webrtc/NetworkChangeDetectorFactory", DoNotGenerateAcw=true)]
	internal class INetworkChangeDetectorFactoryInvoker : global::Java.Lang.Object, INetworkChangeDetectorFactory {
		static nint java_class_ref {
			get { return _members_org_webrtc_NetworkChangeDetectorFactory.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Caches the class reference and method IDs for org/webrtc/NetworkChangeDetectorFactory.
		/// Create looks up its method here by the full signature string.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_NetworkChangeDetectorFactory = new global::Android.Runtime.XAPeerMembers ("org/webrtc/NetworkChangeDetectorFactory", typeof (INetworkChangeDetectorFactoryInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_NetworkChangeDetectorFactory; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_NetworkChangeDetectorFactory.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_NetworkChangeDetectorFactory.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java handle, with ownership decided by the transfer value.
		/// </summary>
		public INetworkChangeDetectorFactoryInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_create_Create_Lorg_webrtc_NetworkChangeDetector_Observer_Landroid_content_Context__Lorg_webrtc_NetworkChangeDetector_;
#pragma warning disable 0169
		/// <summary>
		/// Makes the two-argument, object-returning delegate on the first call and returns the
		/// cached one after that.
		/// </summary>
		static Delegate GetCreate_Lorg_webrtc_NetworkChangeDetector_Observer_Landroid_content_Context_Handler ()
		{
			if (cb_create_Create_Lorg_webrtc_NetworkChangeDetector_Observer_Landroid_content_Context__Lorg_webrtc_NetworkChangeDetector_ == null)
				cb_create_Create_Lorg_webrtc_NetworkChangeDetector_Observer_Landroid_content_Context__Lorg_webrtc_NetworkChangeDetector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Create_Lorg_webrtc_NetworkChangeDetector_Observer_Landroid_content_Context_);
			return cb_create_Create_Lorg_webrtc_NetworkChangeDetector_Observer_Landroid_content_Context__Lorg_webrtc_NetworkChangeDetector_;
		}

		static nint n_Create_Lorg_webrtc_NetworkChangeDetector_Observer_Landroid_content_Context_ (nint jnienv, nint native__this, nint native_observer, nint native_context)
		{
			// Both arguments stay owned by the Java caller; the detector goes back as a new local reference.
			var __this = Java.Lang.Object.GetObject<global::WebRtc.Android.INetworkChangeDetectorFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A null handle for either argument comes out of GetObject as null, and the managed
			// Create receives that null.
			var observer = Java.Lang.Object.GetObject<global::WebRtc.Android.INetworkChangeDetector.Observer> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the detector's Java object. A
			// null detector goes back as a null handle.
			return JNIEnv.ToLocalJniHandle (__this.Create (observer, context));
		}
#pragma warning restore 0169

		public unsafe global::WebRtc.Android.INetworkChangeDetector Create (global::WebRtc.Android.INetworkChangeDetector.Observer observer, global::Android.Content.Context context)
		{
			// The signature lists the observer and Context parameter types and the
			// NetworkChangeDetector return type. It must match the Java method exactly for the
			// lookup to succeed.
			const string __id = "create.(Lorg/webrtc/NetworkChangeDetector$Observer;Landroid/content/Context;)Lorg/webrtc/NetworkChangeDetector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is sent as a zero handle, which Java receives as null.
				// The same applies to the context on the next line.
				__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members_org_webrtc_NetworkChangeDetectorFactory.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef lets the returned wrapper own and later release the local
				// reference produced by the call.
				return Java.Lang.Object.GetObject<global::WebRtc.Android.INetworkChangeDetector> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Once Handle has been read, nothing else refers to observer or context. These
				// calls keep both managed wrappers, and the Java references they hold, alive until
				// the Java call has returned.
				GC.KeepAlive (observer);
				GC.KeepAlive (context);
			}
		}

	}
}
