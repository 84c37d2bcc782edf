/*
 * Declares the managed side of the Java video decoder interface, with no members of its own here,
 * along with an invoker that wraps a Java object implementing it. The Register attribute on the
 * interface names IVideoDecoderInvoker. So when the runtime must present a Java decoder object as
 * IVideoDecoder, it builds this invoker around the Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoDecoder']"
	[global::Android.Runtime.Register ("org/webrtc/VideoDecoder", "", "WebRtc.Android.IVideoDecoderInvoker")]
	public partial interface IVideoDecoder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}

	[global::Android.Runtime.Register ("org/webrtc/VideoDecoder", DoNotGenerateAcw=true)]
	internal partial class IVideoDecoderInvoker : global::Java.Lang.Object, IVideoDecoder {
		/// <summary>
		/// Keyed by the Java interface's JNI class name; the JniPeerMembers and threshold overrides
		/// below all read from it.
		/// </summary>
		static readonly JniPeerMembers _members_org_webrtc_VideoDecoder = new XAPeerMembers ("org/webrtc/VideoDecoder", typeof (IVideoDecoderInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_VideoDecoder; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_webrtc_VideoDecoder.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_VideoDecoder.ManagedPeerType; }
		}

		/// <summary>
		/// transfer decides whether the new wrapper owns the JNI reference in handle or only
		/// borrows it.
		/// </summary>
		public IVideoDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
