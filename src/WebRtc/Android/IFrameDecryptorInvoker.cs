/*
 * Wraps a Java object implementing the org.webrtc FrameDecryptor interface so managed code can
 * read its one property through IFrameDecryptor. The getter calls Java through a static
 * peer-members table and returns a 64-bit value unchanged. The static n_ method handles the
 * opposite direction: it maps a borrowed Java handle to its managed peer and returns that peer's
 * value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='FrameDecryptor']"
	[global::Android.Runtime.Register ("org/webrtc/FrameDecryptor", DoNotGenerateAcw=true)]
	internal class IFrameDecryptorInvoker : global::Java.Lang.Object, IFrameDecryptor {
		static nint java_class_ref {
			get { return _members_org_webrtc_FrameDecryptor.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Shared by all instances; resolves "getNativeFrameDecryptor" against the interface and
		/// dispatches to the implementing class.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_FrameDecryptor = new global::Android.Runtime.XAPeerMembers ("org/webrtc/FrameDecryptor", typeof (IFrameDecryptorInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_FrameDecryptor; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_FrameDecryptor.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_FrameDecryptor.ManagedPeerType; }
		}

		/// <summary>
		/// transfer decides whether this wrapper owns and later releases the JNI reference or only
		/// borrows it.
		/// </summary>
		public IFrameDecryptorInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_getNativeFrameDecryptor_GetNativeFrameDecryptor_J;
#pragma warning disable 0169
		static Delegate GetGetNativeFrameDecryptorHandler ()
		{
			// Built on first request and then reused; _JniMarshal_PP_J matches two pointer
			// arguments and a long result.
			if (cb_getNativeFrameDecryptor_GetNativeFrameDecryptor_J == null)
				cb_getNativeFrameDecryptor_GetNativeFrameDecryptor_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNativeFrameDecryptor);
			return cb_getNativeFrameDecryptor_GetNativeFrameDecryptor_J;
		}

		static long n_GetNativeFrameDecryptor (nint jnienv, nint native__this)
		{
			// The handle stays owned by the Java caller; the long goes back as is.
			return Java.Lang.Object.GetObject<global::WebRtc.Android.IFrameDecryptor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).NativeFrameDecryptor;
		}
#pragma warning restore 0169

		public unsafe long NativeFrameDecryptor {
			get {
				// "()J" means no arguments and a Java long result, which is why the Int64 invoke
				// variant is used.
				const string __id = "getNativeFrameDecryptor.()J";
				try {
					return _members_org_webrtc_FrameDecryptor.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				} finally {
				}
			}
		}

	}
}
