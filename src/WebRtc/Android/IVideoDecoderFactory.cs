/*
 * Lets C# code use a Java decoder factory, and lets Java call a C# implementation. CreateDecoder
 * has no body here, so calls on a Java object go through the invoker class named in the Register
 * attribute. GetSupportedCodecs has a default body that calls the Java method over JNI. Its static
 * handler and native callback let Java reach a managed implementation, which turns the returned C#
 * array back into a Java array.
 */
using System;
using Android.Runtime;

namespace WebRtc.Android{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoDecoderFactory']"
	[Register ("org/webrtc/VideoDecoderFactory", "", "WebRtc.Android.IVideoDecoderFactoryInvoker")]
	public interface IVideoDecoderFactory : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		/// <summary>
		/// Shared JNI lookup for the Java interface type, used by the default GetSupportedCodecs
		/// body to find and call the Java method by its name and signature.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/webrtc/VideoDecoderFactory", typeof (IVideoDecoderFactory), true);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoDecoderFactory']/method[@name='createDecoder' and count(parameter)=1 and parameter[1][@type='org.webrtc.VideoCodecInfo']]"
		[Register ("createDecoder", "(Lorg/webrtc/VideoCodecInfo;)Lorg/webrtc/VideoDecoder;", "GetCreateDecoder_Lorg_webrtc_VideoCodecInfo_Handler:WebRtc.Android.IVideoDecoderFactoryInvoker, WebRtc.Android")]
		IVideoDecoder? CreateDecoder (VideoCodecInfo? info);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoDecoderFactory']/method[@name='getSupportedCodecs' and count(parameter)=0]"
		[Register ("getSupportedCodecs", "()[Lorg/webrtc/VideoCodecInfo;", "GetGetSupportedCodecsHandler:WebRtc.Android.IVideoDecoderFactory, WebRtc.Android")]
		virtual unsafe VideoCodecInfo?[]? GetSupportedCodecs ()
		{
			const string __id = "getSupportedCodecs.()[Lorg/webrtc/VideoCodecInfo;";
			// A virtual call on this object's Java peer, so an override on the Java side runs;
			// null is passed because the method takes no arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef gives the local reference returned by the call to GetArray, which
			// converts each element to VideoCodecInfo and takes charge of releasing the reference.
			return (VideoCodecInfo?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (VideoCodecInfo));
		}
	
		private static Delegate? cb_getSupportedCodecs_GetSupportedCodecs_arrayLorg_webrtc_VideoCodecInfo_;
		/// <summary>
		/// Builds the marshalling delegate on the first request and caches it in the static field,
		/// so later requests get the same delegate.
		/// </summary>
		private static Delegate? GetGetSupportedCodecsHandler ()
		{
			if (cb_getSupportedCodecs_GetSupportedCodecs_arrayLorg_webrtc_VideoCodecInfo_ is null)
				cb_getSupportedCodecs_GetSupportedCodecs_arrayLorg_webrtc_VideoCodecInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedCodecs);
			return cb_getSupportedCodecs_GetSupportedCodecs_arrayLorg_webrtc_VideoCodecInfo_;
		}
	
		private static IntPtr n_GetSupportedCodecs (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls this when it invokes getSupportedCodecs on a managed implementation. The
			// handle is only borrowed (DoNotTransfer). The managed array result is copied into a
			// new Java array, and that array's handle is returned.
			return global::Android.Runtime.JNIEnv.NewArray<global::WebRtc.Android.VideoCodecInfo> (global::Java.Lang.Object.GetObject<global::WebRtc.Android.IVideoDecoderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetSupportedCodecs ());
		}
	
	}
}
