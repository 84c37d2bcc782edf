/*
 * Lets managed code call a Java object implementing org/webrtc/AudioProcessingFactory, and lets
 * Java call a managed implementation of it. The single mapped method takes one 64-bit value and
 * returns one. CreateNative places the value in a one-slot JNI argument array and invokes the Java
 * method. n_CreateNative_J receives it from Java, resolves the managed peer and forwards it, with
 * no conversion on either path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='AudioProcessingFactory']"
	[global::Android.Runtime.Register ("org/webrtc/AudioProcessingFactory", DoNotGenerateAcw=true)]
	internal class IAudioProcessingFactoryInvoker : global::Java.Lang.Object, IAudioProcessingFactory {
		static nint java_class_ref {
			get { return _members_org_webrtc_AudioProcessingFactory.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Static member table shared by all instances; the overrides and the invoke below read it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_AudioProcessingFactory = new global::Android.Runtime.XAPeerMembers ("org/webrtc/AudioProcessingFactory", typeof (IAudioProcessingFactoryInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_AudioProcessingFactory; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_AudioProcessingFactory.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_AudioProcessingFactory.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides who owns it.
		/// </summary>
		public IAudioProcessingFactoryInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_createNative_CreateNative_J_J;
#pragma warning disable 0169
		static Delegate GetCreateNative_JHandler ()
		{
			// Created once on first request and cached for later ones.
			if (cb_createNative_CreateNative_J_J == null)
				cb_createNative_CreateNative_J_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_J) n_CreateNative_J);
			return cb_createNative_CreateNative_J_J;
		}

		static long n_CreateNative_J (nint jnienv, nint native__this, long webrtcEnvRef)
		{
			// webrtcEnvRef arrives as a plain JNI long and is passed to the managed peer
			// unchanged; the peer's long result is returned the same way.
			return Java.Lang.Object.GetObject<global::WebRtc.Android.IAudioProcessingFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).CreateNative (webrtcEnvRef);
		}
#pragma warning restore 0169

		public unsafe long CreateNative (long webrtcEnvRef)
		{
			// "(J)J" is one long parameter and a long result; the single stack-allocated slot
			// below matches that one parameter.
			const string __id = "createNative.(J)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (webrtcEnvRef);
				return _members_org_webrtc_AudioProcessingFactory.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
			} finally {
			}
		}

	}
}
