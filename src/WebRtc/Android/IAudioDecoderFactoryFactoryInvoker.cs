/*
 * Lets managed code call a Java object implementing org/webrtc/AudioDecoderFactoryFactory, and
 * lets Java call a managed implementation of it. CreateNativeAudioDecoderFactory invokes the Java
 * method with no arguments and returns its 64-bit result. n_CreateNativeAudioDecoderFactory is the
 * inbound path: it resolves the managed peer for the Java handle and returns that peer's result to
 * Java unchanged. The callback delegate is built on first use and then kept in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='AudioDecoderFactoryFactory']"
	[global::Android.Runtime.Register ("org/webrtc/AudioDecoderFactoryFactory", DoNotGenerateAcw=true)]
	internal class IAudioDecoderFactoryFactoryInvoker : global::Java.Lang.Object, IAudioDecoderFactoryFactory {
		static nint java_class_ref {
			get { return _members_org_webrtc_AudioDecoderFactoryFactory.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Static member table shared by all instances; the property overrides and the invoke call
		/// below all read it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_AudioDecoderFactoryFactory = new global::Android.Runtime.XAPeerMembers ("org/webrtc/AudioDecoderFactoryFactory", typeof (IAudioDecoderFactoryFactoryInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_AudioDecoderFactoryFactory; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_AudioDecoderFactoryFactory.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_AudioDecoderFactoryFactory.ManagedPeerType; }
		}

		/// <summary>
		/// Takes an existing Java reference; transfer decides whether the base class adopts it or
		/// keeps its own copy.
		/// </summary>
		public IAudioDecoderFactoryFactoryInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_createNativeAudioDecoderFactory_CreateNativeAudioDecoderFactory_J;
#pragma warning disable 0169
		static Delegate GetCreateNativeAudioDecoderFactoryHandler ()
		{
			// Built once and cached, so every later request returns the same delegate.
			if (cb_createNativeAudioDecoderFactory_CreateNativeAudioDecoderFactory_J == null)
				cb_createNativeAudioDecoderFactory_CreateNativeAudioDecoderFactory_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_CreateNativeAudioDecoderFactory);
			return cb_createNativeAudioDecoderFactory_CreateNativeAudioDecoderFactory_J;
		}

		static long n_CreateNativeAudioDecoderFactory (nint jnienv, nint native__this)
		{
			// The handle is borrowed from the Java caller, hence DoNotTransfer; the long result
			// goes back to Java as it is.
			return Java.Lang.Object.GetObject<global::WebRtc.Android.IAudioDecoderFactoryFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).CreateNativeAudioDecoderFactory ();
		}
#pragma warning restore 0169

		public unsafe long CreateNativeAudioDecoderFactory ()
		{
			// JNI id made of the method name and "()J", meaning no parameters and a Java long
			// result, which is why the Int64 invoke is used.
			const string __id = "createNativeAudioDecoderFactory.()J";
			try {
				return _members_org_webrtc_AudioDecoderFactoryFactory.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			} finally {
			}
		}

	}
}
