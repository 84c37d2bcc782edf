/*
 * Wraps a Java object that implements org/webrtc/VideoEncoderFactory so managed code can use it
 * through IVideoEncoderFactory. Managed calls to CreateEncoder and GetSupportedCodecs look up the
 * Java method by name and JNI signature in the shared peer-member table and invoke it on the
 * wrapped handle. In the other direction, Java calls enter through the n_ methods. These find the
 * managed object behind the Java reference and forward to its implementation, while the
 * Get...Handler methods build and cache the delegates for those entry points.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	[global::Android.Runtime.Register ("org/webrtc/VideoEncoderFactory", DoNotGenerateAcw=true)]
	internal class IVideoEncoderFactoryInvoker : global::Java.Lang.Object, IVideoEncoderFactory {
		/// <summary>
		/// One table per type caches the Java class and method lookups for
		/// org/webrtc/VideoEncoderFactory, and every instance shares it for calls in both
		/// directions.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_org_webrtc_VideoEncoderFactory = new global::Android.Runtime.XAPeerMembers ("org/webrtc/VideoEncoderFactory", typeof (IVideoEncoderFactoryInvoker));

		static IntPtr java_class_ref {
			get {
				return _members_org_webrtc_VideoEncoderFactory.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_VideoEncoderFactory; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_webrtc_VideoEncoderFactory.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_VideoEncoderFactory.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that JNI handle or only borrows it.
		/// </summary>
		public IVideoEncoderFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_createEncoder_CreateEncoder_Lorg_webrtc_VideoCodecInfo__Lorg_webrtc_VideoEncoder_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate around n_CreateEncoder_Lorg_webrtc_VideoCodecInfo_ on
		/// the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetCreateEncoder_Lorg_webrtc_VideoCodecInfo_Handler ()
		{
			if (cb_createEncoder_CreateEncoder_Lorg_webrtc_VideoCodecInfo__Lorg_webrtc_VideoEncoder_ == null)
				cb_createEncoder_CreateEncoder_Lorg_webrtc_VideoCodecInfo__Lorg_webrtc_VideoEncoder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateEncoder_Lorg_webrtc_VideoCodecInfo_);
			return cb_createEncoder_CreateEncoder_Lorg_webrtc_VideoCodecInfo__Lorg_webrtc_VideoEncoder_;
		}

		static IntPtr n_CreateEncoder_Lorg_webrtc_VideoCodecInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			// DoNotTransfer is used because both references belong to the Java caller's frame, so
			// the wrappers must not release them.
			var __this = global::Java.Lang.Object.GetObject<WebRtc.Android.IVideoEncoderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var info = global::Java.Lang.Object.GetObject<WebRtc.Android.VideoCodecInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// The returned encoder goes back to Java as a new local reference; the ! only silences
			// the nullable warning, so a null info still reaches CreateEncoder.
			return JNIEnv.ToLocalJniHandle (__this.CreateEncoder (info!));
		}
#pragma warning restore 0169

		public unsafe global::WebRtc.Android.IVideoEncoder? CreateEncoder (global::WebRtc.Android.VideoCodecInfo? info)
		{
			const string __id = "createEncoder.(Lorg/webrtc/VideoCodecInfo;)Lorg/webrtc/VideoEncoder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null info becomes a null Java reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				var __rm = _members_org_webrtc_VideoEncoderFactory.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::WebRtc.Android.IVideoEncoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps info reachable until the JNI call has returned, so its handle cannot be
				// finalized while Java still reads it.
				global::System.GC.KeepAlive (info);
			}
		}

		static Delegate? cb_getSupportedCodecs_GetSupportedCodecs_arrayLorg_webrtc_VideoCodecInfo_;
#pragma warning disable 0169
		static Delegate GetGetSupportedCodecsHandler ()
		{
			if (cb_getSupportedCodecs_GetSupportedCodecs_arrayLorg_webrtc_VideoCodecInfo_ == null)
				cb_getSupportedCodecs_GetSupportedCodecs_arrayLorg_webrtc_VideoCodecInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedCodecs);
			return cb_getSupportedCodecs_GetSupportedCodecs_arrayLorg_webrtc_VideoCodecInfo_;
		}

		static IntPtr n_GetSupportedCodecs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<WebRtc.Android.IVideoEncoderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetSupportedCodecs ());
		}
#pragma warning restore 0169

		public unsafe global::WebRtc.Android.VideoCodecInfo[] GetSupportedCodecs ()
		{
			const string __id = "getSupportedCodecs.()[Lorg/webrtc/VideoCodecInfo;";
			var __rm = _members_org_webrtc_VideoEncoderFactory.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Copies the Java array into a managed VideoCodecInfo[] and releases the array's local
			// reference.
			return (global::WebRtc.Android.VideoCodecInfo[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::WebRtc.Android.VideoCodecInfo));
		}
	}
}
