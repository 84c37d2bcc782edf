/*
 * Wraps a Java object that implements the decoder factory, so C# code can use it as
 * IVideoDecoderFactory. The static peer-members field supplies the Java class reference and the
 * method lookups that the threshold properties and CreateDecoder rely on. Calls go both ways.
 * CreateDecoder passes a managed call on to the Java createDecoder method. The cached handler and
 * its native callback let Java invoke CreateDecoder on a managed implementation.
 */
using Android.Runtime;
using System.ComponentModel;
using System;
using Java.Interop;

namespace WebRtc.Android{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoDecoderFactory']"
	[Register ("org/webrtc/VideoDecoderFactory", DoNotGenerateAcw=true)]
	internal class IVideoDecoderFactoryInvoker : global::Java.Lang.Object, IVideoDecoderFactory {

		/// <summary>
		/// JNI lookup bound to this invoker type; every property and call in the class reads from
		/// it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_org_webrtc_VideoDecoderFactory = new XAPeerMembers ("org/webrtc/VideoDecoderFactory", typeof (IVideoDecoderFactoryInvoker));

		static IntPtr java_class_ref {
			get {
				return _members_org_webrtc_VideoDecoderFactory.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_org_webrtc_VideoDecoderFactory;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members_org_webrtc_VideoDecoderFactory.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members_org_webrtc_VideoDecoderFactory.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java handle. The transfer value tells the base object whether it now
		/// owns that reference or only borrows it.
		/// </summary>
		public IVideoDecoderFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_createDecoder_CreateDecoder_Lorg_webrtc_VideoCodecInfo__Lorg_webrtc_VideoDecoder_;
		/// <summary>
		/// Builds the callback delegate once and caches it, so every later registration reuses the
		/// same instance.
		/// </summary>
		static Delegate GetCreateDecoder_Lorg_webrtc_VideoCodecInfo_Handler ()
		{
			if (cb_createDecoder_CreateDecoder_Lorg_webrtc_VideoCodecInfo__Lorg_webrtc_VideoDecoder_ is null)
				cb_createDecoder_CreateDecoder_Lorg_webrtc_VideoCodecInfo__Lorg_webrtc_VideoDecoder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateDecoder_Lorg_webrtc_VideoCodecInfo_);
			return cb_createDecoder_CreateDecoder_Lorg_webrtc_VideoCodecInfo__Lorg_webrtc_VideoDecoder_;
		}

		static IntPtr n_CreateDecoder_Lorg_webrtc_VideoCodecInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			// Java only lends these handles for the length of the callback, so DoNotTransfer keeps
			// the wrappers from releasing them.
			global::WebRtc.Android.IVideoDecoderFactory __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IVideoDecoderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::WebRtc.Android.VideoCodecInfo? info = global::Java.Lang.Object.GetObject<global::WebRtc.Android.VideoCodecInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// The decoder is turned into a local JNI reference, which becomes the return value
			// Java receives.
			return JNIEnv.ToLocalJniHandle (__this.CreateDecoder (info));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoDecoderFactory']/method[@name='createDecoder' and count(parameter)=1 and parameter[1][@type='org.webrtc.VideoCodecInfo']]"
		public unsafe IVideoDecoder? CreateDecoder (global::WebRtc.Android.VideoCodecInfo? info)
		{
			try {
				// One argument slot on the stack, matching the single parameter in the method
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null info is sent to Java as a null reference (IntPtr.Zero), not as a wrapped
				// object.
				__args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				// The interface method is resolved on the wrapped Java object and called with the
				// argument slot above.
				var __rm = _members_org_webrtc_VideoDecoderFactory.InstanceMethods.InvokeAbstractObjectMethod ("createDecoder.(Lorg/webrtc/VideoCodecInfo;)Lorg/webrtc/VideoDecoder;", this, __args);
				// TransferLocalRef passes ownership of the returned local reference to the
				// resulting C# wrapper.
				return global::Java.Lang.Object.GetObject<global::WebRtc.Android.IVideoDecoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only info's raw handle went to Java, so KeepAlive stops the C# object from being
				// collected before the call returns.
				GC.KeepAlive (info);
			}
		}

	}
}
