/*
 * Wraps a Java object that implements the Java reference-counting interface, so managed code can
 * call its retain and release methods. It also routes the same two calls from Java back to a
 * managed implementation. Each direction pairs a cached native delegate from GetRetainHandler or
 * GetReleaseHandler with a static n_ callback. That callback looks up the managed peer for the
 * Java this pointer and forwards the call. All lookups go through one static peer-members object
 * keyed by the JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='RefCounted']"
	[global::Android.Runtime.Register ("org/webrtc/RefCounted", DoNotGenerateAcw=true)]
	internal class IRefCountedInvoker : global::Java.Lang.Object, IRefCounted {
		static nint java_class_ref {
			get { return _members_org_webrtc_RefCounted.JniPeerType.PeerReference.Handle; }
		}

		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_RefCounted = new global::Android.Runtime.XAPeerMembers ("org/webrtc/RefCounted", typeof (IRefCountedInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_RefCounted; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_RefCounted.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_RefCounted.ManagedPeerType; }
		}

		/// <summary>
		/// transfer is handed to the base class and decides whether the wrapper owns handle or only
		/// borrows it.
		/// </summary>
		public IRefCountedInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_release_Release_V;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and cached in the static field, so each later call returns the
		/// same delegate instance.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release_Release_V == null)
				cb_release_Release_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release_Release_V;
		}

		static void n_Release (nint jnienv, nint native__this)
		{
			// The Java this reference is borrowed (DoNotTransfer), so it is not freed here; the
			// managed object is found and release is forwarded in one expression.
			Java.Lang.Object.GetObject<global::WebRtc.Android.IRefCounted> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Release ();
		}
#pragma warning restore 0169

		public unsafe void Release ()
		{
			const string __id = "release.()V";
			try {
				// The method takes no arguments, so the argument pointer is null; the Java method
				// is found by the name and signature in __id.
				_members_org_webrtc_RefCounted.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_retain_Retain_V;
#pragma warning disable 0169
		static Delegate GetRetainHandler ()
		{
			if (cb_retain_Retain_V == null)
				cb_retain_Retain_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Retain);
			return cb_retain_Retain_V;
		}

		static void n_Retain (nint jnienv, nint native__this)
		{
			// Same lookup as n_Release, forwarding retain instead.
			Java.Lang.Object.GetObject<global::WebRtc.Android.IRefCounted> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Retain ();
		}
#pragma warning restore 0169

		public unsafe void Retain ()
		{
			const string __id = "retain.()V";
			try {
				// Same shape as Release, differing only in the method name and signature in __id.
				_members_org_webrtc_RefCounted.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
