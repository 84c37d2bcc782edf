/*
 * Wraps a Java object that implements org/webrtc/audio/AudioDeviceModule so managed code can call
 * it through IAudioDeviceModule, and also holds the static entry points for calls going the other
 * way. Outgoing calls (GetNative, Release, SetMicrophoneMute, SetSpeakerMute) put their arguments
 * in a stack-allocated array and invoke the abstract Java method named by a
 * name-plus-JNI-signature id. Incoming calls arrive through a Get*Handler delegate. Its n_ target
 * finds the managed peer for the Java reference and forwards to the same interface method. Every
 * member goes through the one static _members table for the Java type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android.Audio
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc.audio']/interface[@name='AudioDeviceModule']"
	[global::Android.Runtime.Register ("org/webrtc/audio/AudioDeviceModule", DoNotGenerateAcw=true)]
	internal class IAudioDeviceModuleInvoker : global::Java.Lang.Object, IAudioDeviceModule {
		static nint java_class_ref {
			get { return _members_org_webrtc_audio_AudioDeviceModule.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Keyed by the JNI name org/webrtc/audio/AudioDeviceModule. java_class_ref, JniPeerMembers
		/// and both threshold properties all read from this one instance, so they always describe
		/// the same Java type.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_audio_AudioDeviceModule = new global::Android.Runtime.XAPeerMembers ("org/webrtc/audio/AudioDeviceModule", typeof (IAudioDeviceModuleInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_audio_AudioDeviceModule; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_webrtc_audio_AudioDeviceModule.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_audio_AudioDeviceModule.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this object takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		public IAudioDeviceModuleInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_getNative_GetNative_J_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate on the first request and caches it in the static field, so
		/// later requests return the same instance.
		/// </summary>
		static Delegate GetGetNative_JHandler ()
		{
			if (cb_getNative_GetNative_J_J == null)
				cb_getNative_GetNative_J_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_J) n_GetNative_J);
			return cb_getNative_GetNative_J_J;
		}

		/// <summary>
		/// DoNotTransfer because native__this stays owned by the Java caller. The lookup only finds
		/// the managed peer, then calls its GetNative with the same long.
		/// </summary>
		static long n_GetNative_J (nint jnienv, nint native__this, long webrtcEnvRef)
		{
			return Java.Lang.Object.GetObject<global::WebRtc.Android.Audio.IAudioDeviceModule> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).GetNative (webrtcEnvRef);
		}
#pragma warning restore 0169

		public unsafe long GetNative (long webrtcEnvRef)
		{
			// The id is the Java method name plus its JNI signature. (J)J takes one long and
			// returns a long, which matches the single argument slot below.
			const string __id = "getNative.(J)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (webrtcEnvRef);
			return _members_org_webrtc_audio_AudioDeviceModule.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
		}

		static Delegate cb_release_Release_V;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release_Release_V == null)
				cb_release_Release_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release_Release_V;
		}

		static void n_Release (nint jnienv, nint native__this)
		{
			Java.Lang.Object.GetObject<global::WebRtc.Android.Audio.IAudioDeviceModule> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Release ();
		}
#pragma warning restore 0169

		public unsafe void Release ()
		{
			const string __id = "release.()V";
			// The Java method takes no arguments, so null is passed instead of an argument array.
			_members_org_webrtc_audio_AudioDeviceModule.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate cb_setMicrophoneMute_SetMicrophoneMute_Z_V;
#pragma warning disable 0169
		static Delegate GetSetMicrophoneMute_ZHandler ()
		{
			if (cb_setMicrophoneMute_SetMicrophoneMute_Z_V == null)
				cb_setMicrophoneMute_SetMicrophoneMute_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMicrophoneMute_Z);
			return cb_setMicrophoneMute_SetMicrophoneMute_Z_V;
		}

		static void n_SetMicrophoneMute_Z (nint jnienv, nint native__this, bool mute)
		{
			Java.Lang.Object.GetObject<global::WebRtc.Android.Audio.IAudioDeviceModule> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetMicrophoneMute (mute);
		}
#pragma warning restore 0169

		public unsafe void SetMicrophoneMute (bool mute)
		{
			// (Z)V takes one Java boolean and returns nothing; the single argument slot carries
			// mute.
			const string __id = "setMicrophoneMute.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mute);
			_members_org_webrtc_audio_AudioDeviceModule.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		static Delegate cb_setSpeakerMute_SetSpeakerMute_Z_V;
#pragma warning disable 0169
		static Delegate GetSetSpeakerMute_ZHandler ()
		{
			if (cb_setSpeakerMute_SetSpeakerMute_Z_V == null)
				cb_setSpeakerMute_SetSpeakerMute_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSpeakerMute_Z);
			return cb_setSpeakerMute_SetSpeakerMute_Z_V;
		}

		static void n_SetSpeakerMute_Z (nint jnienv, nint native__this, bool mute)
		{
			Java.Lang.Object.GetObject<global::WebRtc.Android.Audio.IAudioDeviceModule> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetSpeakerMute (mute);
		}
#pragma warning restore 0169

		public unsafe void SetSpeakerMute (bool mute)
		{
			const string __id = "setSpeakerMute.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mute);
			_members_org_webrtc_audio_AudioDeviceModule.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
