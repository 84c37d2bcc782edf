/*
 * Lets managed code read the one property of a Java object implementing the org.webrtc
 * FrameEncryptor interface, through IFrameEncryptor. The getter invokes the Java method through a
 * static peer-members table and hands back its 64-bit result as is. Going the other way, the
 * static n_ method resolves a borrowed Java handle to its managed peer and returns that peer's
 * value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='FrameEncryptor']"
	[global::Android.Runtime.Register ("org/webrtc/FrameEncryptor", DoNotGenerateAcw=true)]
	internal class IFrameEncryptorInvoker : global::Java.Lang.Object, IFrameEncryptor {
		static nint java_class_ref {
			get { return _members_org_webrtc_FrameEncryptor.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// One table for the type; "getNativeFrameEncryptor" is looked up on the interface and
		/// dispatched virtually.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_FrameEncryptor = new global::Android.Runtime.XAPeerMembers ("org/webrtc/FrameEncryptor", typeof (IFrameEncryptorInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_FrameEncryptor; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_FrameEncryptor.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_FrameEncryptor.ManagedPeerType; }
		}

		/// <summary>
		/// The handle must refer to a FrameEncryptor implementation; transfer says whether the
		/// wrapper takes ownership of it.
		/// </summary>
		public IFrameEncryptorInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_getNativeFrameEncryptor_GetNativeFrameEncryptor_J;
#pragma warning disable 0169
		static Delegate GetGetNativeFrameEncryptorHandler ()
		{
			// Created once and cached; the _JniMarshal_PP_J shape fits n_GetNativeFrameEncryptor's
			// two pointers and long result.
			if (cb_getNativeFrameEncryptor_GetNativeFrameEncryptor_J == null)
				cb_getNativeFrameEncryptor_GetNativeFrameEncryptor_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNativeFrameEncryptor);
			return cb_getNativeFrameEncryptor_GetNativeFrameEncryptor_J;
		}

		static long n_GetNativeFrameEncryptor (nint jnienv, nint native__this)
		{
			// DoNotTransfer leaves the incoming reference with Java; the value is returned without
			// conversion.
			return Java.Lang.Object.GetObject<global::WebRtc.Android.IFrameEncryptor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).NativeFrameEncryptor;
		}
#pragma warning restore 0169

		public unsafe long NativeFrameEncryptor {
			get {
				// "()J": no arguments, and a Java long comes back through the Int64 variant.
				const string __id = "getNativeFrameEncryptor.()J";
				try {
					return _members_org_webrtc_FrameEncryptor.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				} finally {
				}
			}
		}

	}
}
