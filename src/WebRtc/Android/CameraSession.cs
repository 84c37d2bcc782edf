/*
 * Exposes two static Java methods of org.webrtc.CameraSession to C# through JNI. Each method packs
 * its arguments into a stack-allocated JniArgumentValue array, calls the Java method by name and
 * signature through the shared _members table, and converts the result back. Object arguments
 * travel as their Java handles and are kept alive until the call returns.
 */
#pragma warning disable CS1591

namespace WebRtc.Android {
	[global::Android.Runtime.Register ("mono/internal/org/webrtc/CameraSession", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'WebRtc.Android.ICameraSession' type. This class will be removed in a future release.")]
	public abstract class CameraSession : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/class[@name='CameraSession']/method[@name='createTextureBufferWithModifiedTransformMatrix' and count(parameter)=3 and parameter[1][@type='org.webrtc.TextureBufferImpl'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("createTextureBufferWithModifiedTransformMatrix", "(Lorg/webrtc/TextureBufferImpl;ZI)Lorg/webrtc/VideoFrame$TextureBuffer;", "")]
		[global::System.Obsolete ("Use 'WebRtc.Android.ICameraSession.CreateTextureBufferWithModifiedTransformMatrix'. This class will be removed in a future release.")]
		public static unsafe global::WebRtc.Android.VideoFrame.ITextureBuffer? CreateTextureBufferWithModifiedTransformMatrix (global::WebRtc.Android.TextureBufferImpl? buffer, bool mirror, int rotation)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null buffer becomes a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((buffer == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (mirror);
				__args [2] = new global::Java.Interop.JniArgumentValue (rotation);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createTextureBufferWithModifiedTransformMatrix.(Lorg/webrtc/TextureBufferImpl;ZI)Lorg/webrtc/VideoFrame$TextureBuffer;", __args);
				// TransferLocalRef hands the returned local reference to the managed wrapper, so
				// it is not released separately here.
				return global::Java.Lang.Object.GetObject<global::WebRtc.Android.VideoFrame.ITextureBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the call so the managed peer is not collected while Java still uses
				// its raw handle.
				global::System.GC.KeepAlive (buffer);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc']/class[@name='CameraSession']/method[@name='getDeviceOrientation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getDeviceOrientation", "(Landroid/content/Context;)I", "")]
		[global::System.Obsolete ("Use 'WebRtc.Android.ICameraSession.GetDeviceOrientation'. This class will be removed in a future release.")]
		public static unsafe int GetDeviceOrientation (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A Java int maps straight to the C# return value, so no handle conversion is
				// needed.
				return _members.StaticMethods.InvokeInt32Method ("getDeviceOrientation.(Landroid/content/Context;)I", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}
		
		/// <summary>
		/// Resolves the Java class and the methods named by the signature strings above for both
		/// static calls.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("org/webrtc/CameraSession", typeof (CameraSession));
		
		/// <summary>
		/// Being internal, this constructor keeps code outside the assembly from deriving from the
		/// class.
		/// </summary>
		internal CameraSession () {}
	}
}

#pragma warning restore CS1591
