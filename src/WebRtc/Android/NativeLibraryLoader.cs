/*
 * Binds the Java interface org/webrtc/NativeLibraryLoader, whose Load takes a library name and
 * reports the result as a bool.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='NativeLibraryLoader']"
	[global::Android.Runtime.Register ("org/webrtc/NativeLibraryLoader", "", "WebRtc.Android.INativeLibraryLoaderInvoker")]
	public partial interface INativeLibraryLoader : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Signature (Ljava/lang/String;)Z: a string in, a boolean out.
		/// </summary>
		[global::Android.Runtime.Register ("load", "(Ljava/lang/String;)Z", "GetLoad_Ljava_lang_String_Handler:WebRtc.Android.INativeLibraryLoaderInvoker, WebRtc.Android")]
		bool Load (string name);
	}
}
