/*
 * Declares the managed side of the Java video sink interface, with no members of its own here,
 * along with an invoker that wraps a Java object implementing it. The interface's Register
 * attribute names IVideoSinkInvoker. A Java sink object that has to be presented as IVideoSink is
 * therefore wrapped in this invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoSink']"
	[global::Android.Runtime.Register ("org/webrtc/VideoSink", "", "WebRtc.Android.IVideoSinkInvoker")]
	public partial interface IVideoSink : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}

	[global::Android.Runtime.Register ("org/webrtc/VideoSink", DoNotGenerateAcw=true)]
	internal partial class IVideoSinkInvoker : global::Java.Lang.Object, IVideoSink {
		/// <summary>
		/// Keyed by the Java interface's JNI class name; the peer-members and threshold overrides
		/// below all return data from it.
		/// </summary>
		static readonly JniPeerMembers _members_org_webrtc_VideoSink = new XAPeerMembers ("org/webrtc/VideoSink", typeof (IVideoSinkInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_VideoSink; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_webrtc_VideoSink.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_VideoSink.ManagedPeerType; }
		}

		/// <summary>
		/// transfer is handed to the base class and decides whether the wrapper owns handle or only
		/// borrows it.
		/// </summary>
		public IVideoSinkInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
