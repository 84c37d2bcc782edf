using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoCapturer']"
	[global::Android.Runtime.Register ("org/webrtc/VideoCapturer", "", "WebRtc.Android.IVideoCapturerInvoker")]
	public partial interface IVideoCapturer : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		bool IsScreencast {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoCapturer']/method[@name='isScreencast' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isScreencast", "()Z", "GetIsScreencastHandler:WebRtc.Android.IVideoCapturerInvoker, WebRtc.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoCapturer']/method[@name='changeCaptureFormat' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("changeCaptureFormat", "(III)V", "GetChangeCaptureFormat_IIIHandler:WebRtc.Android.IVideoCapturerInvoker, WebRtc.Android")]
		void ChangeCaptureFormat (int width, int height, int framerate);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoCapturer']/method[@name='dispose' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler:WebRtc.Android.IVideoCapturerInvoker, WebRtc.Android")]
		void Dispose ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoCapturer']/method[@name='initialize' and count(parameter)=3 and parameter[1][@type='org.webrtc.SurfaceTextureHelper'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='org.webrtc.CapturerObserver']]"
		[global::Android.Runtime.Register ("initialize", "(Lorg/webrtc/SurfaceTextureHelper;Landroid/content/Context;Lorg/webrtc/CapturerObserver;)V", "GetInitialize_Lorg_webrtc_SurfaceTextureHelper_Landroid_content_Context_Lorg_webrtc_CapturerObserver_Handler:WebRtc.Android.IVideoCapturerInvoker, WebRtc.Android")]
		void Initialize (global::WebRtc.Android.SurfaceTextureHelper? surfaceTextureHelper, global::Android.Content.Context? applicationContext, global::WebRtc.Android.ICapturerObserver? capturerObserver);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoCapturer']/method[@name='startCapture' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("startCapture", "(III)V", "GetStartCapture_IIIHandler:WebRtc.Android.IVideoCapturerInvoker, WebRtc.Android")]
		void StartCapture (int width, int height, int framerate);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoCapturer']/method[@name='stopCapture' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopCapture", "()V", "GetStopCaptureHandler:WebRtc.Android.IVideoCapturerInvoker, WebRtc.Android")]
		void StopCapture ();
	}
}
