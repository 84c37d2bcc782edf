using Android.Runtime;

namespace WebRtc.Android {

	[global::Android.Runtime.Register ("org/webrtc/NetworkPreference", "", "WebRtc.Android.INetworkPreferenceInvoker")]
	public partial interface INetworkPreference : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.webrtc']/interface[@name='NetworkPreference']/field[@name='NEUTRAL']"
		[global::Android.Runtime.Register ("NEUTRAL")]
		public const int Neutral = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.webrtc']/interface[@name='NetworkPreference']/field[@name='NOT_PREFERRED']"
		[global::Android.Runtime.Register ("NOT_PREFERRED")]
		public const int NotPreferred = (int) -1;
	}
}
