/*
 * Lets managed code call a Java object implementing org/webrtc/AudioEncoderFactoryFactory, and
 * lets Java call a managed implementation of it. CreateNativeAudioEncoderFactory invokes the Java
 * method with no arguments and returns its 64-bit result. n_CreateNativeAudioEncoderFactory runs
 * the other way: it resolves the managed peer behind a Java handle and passes its result back
 * unchanged. The callback delegate is created on first use and kept in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='AudioEncoderFactoryFactory']"
	[global::Android.Runtime.Register ("org/webrtc/AudioEncoderFactoryFactory", DoNotGenerateAcw=true)]
	internal class IAudioEncoderFactoryFactoryInvoker : global::Java.Lang.Object, IAudioEncoderFactoryFactory {
		static nint java_class_ref {
			get { return _members_org_webrtc_AudioEncoderFactoryFactory.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Static member table for this interface, shared by all instances and used by the
		/// overrides and the invoke below.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_AudioEncoderFactoryFactory = new global::Android.Runtime.XAPeerMembers ("org/webrtc/AudioEncoderFactoryFactory", typeof (IAudioEncoderFactoryFactoryInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_AudioEncoderFactoryFactory; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_AudioEncoderFactoryFactory.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_AudioEncoderFactoryFactory.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether it owns that
		/// reference or must create its own.
		/// </summary>
		public IAudioEncoderFactoryFactoryInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_createNativeAudioEncoderFactory_CreateNativeAudioEncoderFactory_J;
#pragma warning disable 0169
		static Delegate GetCreateNativeAudioEncoderFactoryHandler ()
		{
			// Lazily creates the callback delegate once; later calls return the cached one.
			if (cb_createNativeAudioEncoderFactory_CreateNativeAudioEncoderFactory_J == null)
				cb_createNativeAudioEncoderFactory_CreateNativeAudioEncoderFactory_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_CreateNativeAudioEncoderFactory);
			return cb_createNativeAudioEncoderFactory_CreateNativeAudioEncoderFactory_J;
		}

		static long n_CreateNativeAudioEncoderFactory (nint jnienv, nint native__this)
		{
			// DoNotTransfer leaves the borrowed handle owned by the Java caller; the long is
			// returned without conversion.
			return Java.Lang.Object.GetObject<global::WebRtc.Android.IAudioEncoderFactoryFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).CreateNativeAudioEncoderFactory ();
		}
#pragma warning restore 0169

		public unsafe long CreateNativeAudioEncoderFactory ()
		{
			// "()J" is no parameters and a long result, matched by InvokeAbstractInt64Method.
			const string __id = "createNativeAudioEncoderFactory.()J";
			try {
				return _members_org_webrtc_AudioEncoderFactoryFactory.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			} finally {
			}
		}

	}
}
