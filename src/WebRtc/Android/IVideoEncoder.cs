/*
 * Declares the managed side of the Java video encoder interface, with no members of its own here,
 * along with an invoker that wraps a Java object implementing it. Because the interface's Register
 * attribute names IVideoEncoderInvoker, a Java encoder object seen as IVideoEncoder is wrapped in
 * this invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoEncoder']"
	[global::Android.Runtime.Register ("org/webrtc/VideoEncoder", "", "WebRtc.Android.IVideoEncoderInvoker")]
	public partial interface IVideoEncoder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}

	[global::Android.Runtime.Register ("org/webrtc/VideoEncoder", DoNotGenerateAcw=true)]
	internal partial class IVideoEncoderInvoker : global::Java.Lang.Object, IVideoEncoder {
		/// <summary>
		/// Keyed by the Java interface's JNI class name; JniPeerMembers, ThresholdClass and
		/// ThresholdType all read from this one object.
		/// </summary>
		static readonly JniPeerMembers _members_org_webrtc_VideoEncoder = new XAPeerMembers ("org/webrtc/VideoEncoder", typeof (IVideoEncoderInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_VideoEncoder; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_webrtc_VideoEncoder.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_VideoEncoder.ManagedPeerType; }
		}

		/// <summary>
		/// The ownership flag is passed to the base class and decides whether this wrapper takes
		/// over the JNI reference or only borrows it.
		/// </summary>
		public IVideoEncoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
