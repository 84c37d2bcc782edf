using Android.Runtime;

namespace WebRtc.Android {

	[global::Android.Runtime.Register ("org/webrtc/Priority", "", "WebRtc.Android.IPriorityInvoker")]
	public partial interface IPriority : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.webrtc']/interface[@name='Priority']/field[@name='HIGH']"
		[global::Android.Runtime.Register ("HIGH")]
		public const int High = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.webrtc']/interface[@name='Priority']/field[@name='LOW']"
		[global::Android.Runtime.Register ("LOW")]
		public const int Low = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.webrtc']/interface[@name='Priority']/field[@name='MEDIUM']"
		[global::Android.Runtime.Register ("MEDIUM")]
		public const int Medium = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.webrtc']/interface[@name='Priority']/field[@name='VERY_LOW']"
		[global::Android.Runtime.Register ("VERY_LOW")]
		public const int VeryLow = (int) 0;
	}
}
