/*
 * Exposes the Java interface org/webrtc/audio/AudioDeviceModule to C# through JNI. Four members
 * have no body, and their registered handlers live in IAudioDeviceModuleInvoker. The two setters
 * with bodies call the Java method through the shared _members table. For each of those two, a
 * Get…Handler method lazily builds and caches a delegate that lets Java call into a C#
 * implementation through the matching n_ method, which looks up the managed object and forwards
 * the argument.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace WebRtc.Android.Audio;

/// <summary>
/// The third argument names the invoker type that the runtime uses to wrap Java objects seen
/// through this interface.
/// </summary>
[global::Android.Runtime.RegisterAttribute("org/webrtc/audio/AudioDeviceModule", "", "WebRtc.Android.Audio.IAudioDeviceModuleInvoker")]
public interface IAudioDeviceModule : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// Resolves and caches JNI method IDs for the Java class; both method bodies below look up
	/// their Java method here by name and signature.
	/// </summary>
	private static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/audio/AudioDeviceModule", typeof (IAudioDeviceModule), true);

	[global::Android.Runtime.RegisterAttribute("getNative", "(J)J", "GetGetNative_JHandler:WebRtc.Android.Audio.IAudioDeviceModuleInvoker, WebRtc.Android")]
	long GetNative(long webrtcEnvRef);
	[global::Android.Runtime.RegisterAttribute("release", "()V", "GetReleaseHandler:WebRtc.Android.Audio.IAudioDeviceModuleInvoker, WebRtc.Android")]
	void Release();
	[global::Android.Runtime.RegisterAttribute("setMicrophoneMute", "(Z)V", "GetSetMicrophoneMute_ZHandler:WebRtc.Android.Audio.IAudioDeviceModuleInvoker, WebRtc.Android")]
	void SetMicrophoneMute(bool mute);
	[global::Android.Runtime.RegisterAttribute("setSpeakerMute", "(Z)V", "GetSetSpeakerMute_ZHandler:WebRtc.Android.Audio.IAudioDeviceModuleInvoker, WebRtc.Android")]
	void SetSpeakerMute(bool mute);

	/// <summary>
	/// Stays null until the handler getter first runs; after that the same delegate is reused, and
	/// this static reference keeps it alive.
	/// </summary>
	private static Delegate? cb_setNoiseSuppressorEnabled_SetNoiseSuppressorEnabled_Z_Z;
#pragma warning disable 0169
	private static Delegate GetSetNoiseSuppressorEnabled_ZHandler ()
	{
		if (cb_setNoiseSuppressorEnabled_SetNoiseSuppressorEnabled_Z_Z == null)
			cb_setNoiseSuppressorEnabled_SetNoiseSuppressorEnabled_Z_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_SetNoiseSuppressorEnabled_Z);
		return cb_setNoiseSuppressorEnabled_SetNoiseSuppressorEnabled_Z_Z;
	}

	/// <summary>
	/// Entry point when Java calls the method on an object that has a C# implementation.
	/// </summary>
	private static bool n_SetNoiseSuppressorEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
	{
		// DoNotTransfer leaves the handle with the JNI call, so GetObject neither takes ownership
		// of it nor frees it.
		global::WebRtc.Android.Audio.IAudioDeviceModule __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.Audio.IAudioDeviceModule> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.SetNoiseSuppressorEnabled (enabled);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("setNoiseSuppressorEnabled", "(Z)Z", "GetSetNoiseSuppressorEnabled_ZHandler:WebRtc.Android.Audio.IAudioDeviceModule, WebRtc.Android")]
	public unsafe bool SetNoiseSuppressorEnabled (bool enabled)
	{
		// The name plus the JNI signature (one boolean argument, boolean result) must match the
		// Java declaration for the method ID lookup to succeed.
		const string __id = "setNoiseSuppressorEnabled.(Z)Z";
		// A single argument slot on the stack avoids a heap allocation, which is why the method is
		// marked unsafe.
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (enabled);
		// Dispatch is virtual, so an override in the Java object's class runs instead of the
		// interface's own method.
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		return __rm;
	}

	private static Delegate? cb_setPreferredMicrophoneFieldDimension_SetPreferredMicrophoneFieldDimension_F_Z;
#pragma warning disable 0169
	/// <summary>
	/// Same lazy caching as the noise suppressor handler, but for the float-taking method.
	/// </summary>
	private static Delegate GetSetPreferredMicrophoneFieldDimension_FHandler ()
	{
		if (cb_setPreferredMicrophoneFieldDimension_SetPreferredMicrophoneFieldDimension_F_Z == null)
			cb_setPreferredMicrophoneFieldDimension_SetPreferredMicrophoneFieldDimension_F_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_Z) n_SetPreferredMicrophoneFieldDimension_F);
		return cb_setPreferredMicrophoneFieldDimension_SetPreferredMicrophoneFieldDimension_F_Z;
	}

	private static bool n_SetPreferredMicrophoneFieldDimension_F (IntPtr jnienv, IntPtr native__this, float dimension)
	{
		global::WebRtc.Android.Audio.IAudioDeviceModule __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.Audio.IAudioDeviceModule> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.SetPreferredMicrophoneFieldDimension (dimension);
	}
#pragma warning restore 0169

	/// <summary>
	/// (F)Z means a Java float goes in and a boolean comes out; the result is returned unchanged.
	/// </summary>
	[global::Android.Runtime.Register ("setPreferredMicrophoneFieldDimension", "(F)Z", "GetSetPreferredMicrophoneFieldDimension_FHandler:WebRtc.Android.Audio.IAudioDeviceModule, WebRtc.Android")]
	public unsafe bool SetPreferredMicrophoneFieldDimension (float dimension)
	{
		const string __id = "setPreferredMicrophoneFieldDimension.(F)Z";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (dimension);
		// The float is passed as is; this code does no range check on dimension.
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		return __rm;
	}

}
