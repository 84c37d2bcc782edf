/*
 * Exposes the static helpers of the Java class org/webrtc/audio/WebRtcAudioUtils to managed code.
 * Each method invokes one static Java method through _members by a name-plus-signature id, with
 * its arguments in a stack-allocated array. ThreadInfo and the four *ToString methods turn the
 * returned Java string reference into a managed string and hand that local reference over for
 * release. LogAudioState creates a Java string for the tag and deletes it when the call ends. The
 * sealed class's instance side has only construction and peer plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android.Audio {
	[global::Android.Runtime.Register ("org/webrtc/audio/WebRtcAudioUtils", DoNotGenerateAcw=true)]
	public sealed class WebRtcAudioUtils : global::Java.Lang.Object {

		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'source' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.",
			Justification = "_members.JniPeerType is required since it's an unreferenced type. Since this is a Java.Lang.Object subclass, 'GetUninitializedObject' is required. This scenario is expected to be safe.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'source' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.",
			Justification = "_members.JniPeerType is required since it's an unreferenced type. Since this is a Java.Lang.Object subclass, 'GetUninitializedObject' is required. This scenario is expected to be safe.")]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'source' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.",
			Justification = "_members.JniPeerType is required since it's an unreferenced type. Since this is a Java.Lang.Object subclass, 'GetUninitializedObject' is required. This scenario is expected to be safe.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object; transfer sets who
		/// owns that reference.
		/// </summary>
		internal WebRtcAudioUtils (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through the no-argument Java constructor ()V and binds it to
		/// this object.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe WebRtcAudioUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java instance is already bound to this object, so a second
			// one is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance and FinishCreateInstance bracket the Java construction.
			// SetHandle in between takes over the returned local reference, so the object holds
			// its own handle before the finishing step runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Peer member table keyed by the JNI class name. Every static call below and the peer
		/// properties above go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("org/webrtc/audio/WebRtcAudioUtils", typeof (WebRtcAudioUtils));

		public static unsafe string ThreadInfo {
			[global::Android.Runtime.Register ("getThreadInfo", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getThreadInfo.()Ljava/lang/String;";

				// A static call with no arguments, hence null; the result is a local reference to
				// a Java string.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef lets GetString release the local reference once the managed
				// string is made, so the caller has nothing left to delete.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("audioEncodingToString", "(I)Ljava/lang/String;", "")]
		public static unsafe string AudioEncodingToString (int enc)
		{
			const string __id = "audioEncodingToString.(I)Ljava/lang/String;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int crosses as a Java int, per the (I) in the signature; the text it maps to
			// comes from the Java method.
			__args [0] = new JniArgumentValue (enc);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[Register ("audioSourceToString", "(I)Ljava/lang/String;", "")]
		public static unsafe string AudioSourceToString (int source)
		{
			const string __id = "audioSourceToString.(I)Ljava/lang/String;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (source);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[Register ("channelMaskToString", "(I)Ljava/lang/String;", "")]
		public static unsafe string ChannelMaskToString (int mask)
		{
			const string __id = "channelMaskToString.(I)Ljava/lang/String;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mask);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[Register ("deviceTypeToString", "(I)Ljava/lang/String;", "")]
		public static unsafe string DeviceTypeToString (int type)
		{
			const string __id = "deviceTypeToString.(I)Ljava/lang/String;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[Register ("logAudioState", "(Ljava/lang/String;Landroid/content/Context;Landroid/media/AudioManager;)V", "")]
		public static unsafe void LogAudioState (string tag, global::Android.Content.Context context, global::Android.Media.AudioManager audioManager)
		{
			const string __id = "logAudioState.(Ljava/lang/String;Landroid/content/Context;Landroid/media/AudioManager;)V";
			// NewString makes a JNI local reference to a Java string holding tag; the finally
			// block deletes it even if the call throws.
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tag);
				// A null context or audioManager reaches Java as a null reference (IntPtr.Zero)
				// rather than failing here.
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [2] = new JniArgumentValue ((audioManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioManager).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				// KeepAlive keeps both wrappers reachable until the Java call has returned, so
				// their handles stay valid while Java uses them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (audioManager);
			}
		}

		[Register ("runningOnEmulator", "()Z", "")]
		public static unsafe bool RunningOnEmulator ()
		{
			const string __id = "runningOnEmulator.()Z";

			// The ()Z signature returns a Java boolean directly, so there is no reference to
			// release.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
			return __rm;
		}

	}
}
