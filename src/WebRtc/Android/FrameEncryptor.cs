/*
 * Binds the Java interface org/webrtc/FrameEncryptor, exposing its getNativeFrameEncryptor()
 * getter as a read-only .NET property.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='FrameEncryptor']"
	[global::Android.Runtime.Register ("org/webrtc/FrameEncryptor", "", "WebRtc.Android.IFrameEncryptorInvoker")]
	public partial interface IFrameEncryptor : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Only a get accessor is declared, bound to getNativeFrameEncryptor with signature ()J, so
		/// the long can be read but not set from .NET.
		/// </summary>
		long NativeFrameEncryptor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='FrameEncryptor']/method[@name='getNativeFrameEncryptor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNativeFrameEncryptor", "()J", "GetGetNativeFrameEncryptorHandler:WebRtc.Android.IFrameEncryptorInvoker, WebRtc.Android")] get;
		}

	}
}
