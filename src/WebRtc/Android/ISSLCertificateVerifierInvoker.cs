/*
 * Bridges the Java certificate-verifier interface, which takes a certificate as a byte array and
 * returns a boolean verdict. A managed call to Verify copies the bytes into a new Java array,
 * invokes the Java method and copies the Java array back. A Java call arrives at n_Verify_arrayB,
 * which copies the Java array into a managed one, lets the managed verifier decide and copies any
 * changes back. In both directions the caller's array ends up holding whatever the callee left in
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='SSLCertificateVerifier']"
	[global::Android.Runtime.Register ("org/webrtc/SSLCertificateVerifier", DoNotGenerateAcw=true)]
	internal class ISSLCertificateVerifierInvoker : global::Java.Lang.Object, ISSLCertificateVerifier {
		static nint java_class_ref {
			get { return _members_org_webrtc_SSLCertificateVerifier.JniPeerType.PeerReference.Handle; }
		}

		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_SSLCertificateVerifier = new global::Android.Runtime.XAPeerMembers ("org/webrtc/SSLCertificateVerifier", typeof (ISSLCertificateVerifierInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_SSLCertificateVerifier; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_SSLCertificateVerifier.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_SSLCertificateVerifier.ManagedPeerType; }
		}

		public ISSLCertificateVerifierInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_verify_Verify_arrayB_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and caches it statically for every later request.
		/// </summary>
		static Delegate GetVerify_arrayBHandler ()
		{
			if (cb_verify_Verify_arrayB_Z == null)
				cb_verify_Verify_arrayB_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Verify_arrayB);
			return cb_verify_Verify_arrayB_Z;
		}

		static bool n_Verify_arrayB (nint jnienv, nint native__this, nint native_certificate)
		{
			var __this = Java.Lang.Object.GetObject<global::WebRtc.Android.ISSLCertificateVerifier> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java byte[] is copied into a managed array; the Java array stays the caller's.
			var certificate = (byte[]) JNIEnv.GetArray (native_certificate, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.Verify (certificate);
			// After the managed verifier returns, its byte array is written back into the Java
			// array, so edits made during verification reach the Java caller; the verdict itself
			// is returned unchanged.
			if (certificate != null)
				JNIEnv.CopyArray (certificate, native_certificate);
			return __ret;
		}
#pragma warning restore 0169

		public unsafe bool Verify (byte[] certificate)
		{
			const string __id = "verify.([B)Z";
			// Copies the managed bytes into a fresh Java byte[] that this call owns; for example a
			// 3-byte certificate becomes a 3-element Java array.
			nint native_certificate = JNIEnv.NewArray (certificate);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_certificate);
				return _members_org_webrtc_SSLCertificateVerifier.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				if (certificate != null) {
					// The copy back has to come before the local reference is deleted, because
					// once it is deleted the Java array's contents can no longer be read here.
					JNIEnv.CopyArray (native_certificate, certificate);
					JNIEnv.DeleteLocalRef (native_certificate);
				}
				GC.KeepAlive (certificate);
			}
		}

	}
}
