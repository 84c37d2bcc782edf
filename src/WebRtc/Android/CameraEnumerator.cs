/*
 * Binds the Java interface org/webrtc/CameraEnumerator, which lists camera device names, answers
 * per-device queries about supported formats and facing, and creates a capturer for a named
 * device. Apart from GetDeviceNames, every method takes a device name string as its key.
 */
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='CameraEnumerator']"
	[global::Android.Runtime.Register ("org/webrtc/CameraEnumerator", "", "WebRtc.Android.ICameraEnumeratorInvoker")]
	public partial interface ICameraEnumerator : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Takes the device name and an ICameraVideoCapturer.ICameraEventsHandler, in that order,
		/// and returns an ICameraVideoCapturer.
		/// </summary>
		[global::Android.Runtime.Register ("createCapturer", "(Ljava/lang/String;Lorg/webrtc/CameraVideoCapturer$CameraEventsHandler;)Lorg/webrtc/CameraVideoCapturer;", "GetCreateCapturer_Ljava_lang_String_Lorg_webrtc_CameraVideoCapturer_CameraEventsHandler_Handler:WebRtc.Android.ICameraEnumeratorInvoker, WebRtc.Android")]
		WebRtc.Android.ICameraVideoCapturer CreateCapturer (string deviceName, WebRtc.Android.ICameraVideoCapturer.ICameraEventsHandler eventsHandler);

		/// <summary>
		/// The Java String array from ()[Ljava/lang/String; is surfaced as a .NET string array.
		/// </summary>
		[global::Android.Runtime.Register ("getDeviceNames", "()[Ljava/lang/String;", "GetGetDeviceNamesHandler:WebRtc.Android.ICameraEnumeratorInvoker, WebRtc.Android")]
		string[] GetDeviceNames ();

		/// <summary>
		/// The Java java.util.List result is exposed as
		/// IList&lt;CameraEnumerationAndroid.CaptureFormat&gt;.
		/// </summary>
		[global::Android.Runtime.Register ("getSupportedFormats", "(Ljava/lang/String;)Ljava/util/List;", "GetGetSupportedFormats_Ljava_lang_String_Handler:WebRtc.Android.ICameraEnumeratorInvoker, WebRtc.Android")]
		System.Collections.Generic.IList<global::WebRtc.Android.CameraEnumerationAndroid.CaptureFormat> GetSupportedFormats (string deviceName);

		/// <summary>
		/// IsBackFacing and IsFrontFacing are separate calls, each returning a bool for the named
		/// device.
		/// </summary>
		[global::Android.Runtime.Register ("isBackFacing", "(Ljava/lang/String;)Z", "GetIsBackFacing_Ljava_lang_String_Handler:WebRtc.Android.ICameraEnumeratorInvoker, WebRtc.Android")]
		bool IsBackFacing (string deviceName);

		[global::Android.Runtime.Register ("isFrontFacing", "(Ljava/lang/String;)Z", "GetIsFrontFacing_Ljava_lang_String_Handler:WebRtc.Android.ICameraEnumeratorInvoker, WebRtc.Android")]
		bool IsFrontFacing (string deviceName);
	}
}
