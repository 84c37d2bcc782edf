/*
 * Binds the Java interface org/webrtc/FrameDecryptor, exposing its getNativeFrameDecryptor()
 * getter as a read-only .NET property.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='FrameDecryptor']"
	[global::Android.Runtime.Register ("org/webrtc/FrameDecryptor", "", "WebRtc.Android.IFrameDecryptorInvoker")]
	public partial interface IFrameDecryptor : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Only a get accessor is declared, bound to getNativeFrameDecryptor with signature ()J, so
		/// the long can be read but not set from .NET.
		/// </summary>
		long NativeFrameDecryptor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='FrameDecryptor']/method[@name='getNativeFrameDecryptor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNativeFrameDecryptor", "()J", "GetGetNativeFrameDecryptorHandler:WebRtc.Android.IFrameDecryptorInvoker, WebRtc.Android")] get;
		}

	}
}
