/*
 * Binds the Java interface org/webrtc/Loggable, which receives log messages.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='Loggable']"
	[global::Android.Runtime.Register ("org/webrtc/Loggable", "", "WebRtc.Android.ILoggableInvoker")]
	public partial interface ILoggable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Parameter order follows the Java signature: message, then Logging.Severity, then tag, so
		/// implementers must not swap the two strings.
		/// </summary>
		[global::Android.Runtime.Register ("onLogMessage", "(Ljava/lang/String;Lorg/webrtc/Logging$Severity;Ljava/lang/String;)V", "GetOnLogMessage_Ljava_lang_String_Lorg_webrtc_Logging_Severity_Ljava_lang_String_Handler:WebRtc.Android.ILoggableInvoker, WebRtc.Android")]
		void OnLogMessage (string message, global::WebRtc.Android.Logging.Severity severity, string tag);
	}
}
