/*
 * Binds the Java class org/webrtc/VideoFrame and its nested interface VideoFrame$TextureBuffer,
 * neither with Java methods bound. A managed interface cannot be instantiated, so the runtime
 * wraps Java TextureBuffer objects in ITextureBufferInvoker, which is named in the third Register
 * argument on ITextureBuffer. In that argument, '/' separates the outer and nested managed type
 * names. The invoker and the outer class each keep their own static XAPeerMembers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.webrtc']/class[@name='VideoFrame']"
	[global::Android.Runtime.Register ("org/webrtc/VideoFrame", DoNotGenerateAcw=true)]
	public partial class VideoFrame : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='VideoFrame.TextureBuffer']"
		[global::Android.Runtime.Register ("org/webrtc/VideoFrame$TextureBuffer", "", "WebRtc.Android.VideoFrame/ITextureBufferInvoker")]
		public partial interface ITextureBuffer : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}

		[global::Android.Runtime.Register ("org/webrtc/VideoFrame$TextureBuffer", DoNotGenerateAcw=true)]
		internal partial class ITextureBufferInvoker : global::Java.Lang.Object, ITextureBuffer {
			/// <summary>
			/// Lookup for the Java interface, keyed to the invoker class. Its long name keeps it
			/// apart from the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members_org_webrtc_VideoFrame_TextureBuffer = new XAPeerMembers ("org/webrtc/VideoFrame$TextureBuffer", typeof (ITextureBufferInvoker));

			/// <summary>
			/// Sends member lookups for wrapped TextureBuffer objects through the interface lookup
			/// rather than VideoFrame's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_org_webrtc_VideoFrame_TextureBuffer; }
			}

			/// <summary>
			/// The invoker has no class_ref; its threshold class comes straight from this lookup.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_org_webrtc_VideoFrame_TextureBuffer.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports ITextureBufferInvoker, the concrete type the runtime builds for a Java
			/// TextureBuffer.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_org_webrtc_VideoFrame_TextureBuffer.ManagedPeerType; }
			}

			/// <summary>
			/// Public so the runtime can build it from a handle and an ownership flag; it stores
			/// nothing else.
			/// </summary>
			public ITextureBufferInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}
		}

		/// <summary>
		/// Lookup for org/webrtc/VideoFrame itself, separate from the TextureBuffer lookup above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/VideoFrame", typeof (VideoFrame));

		/// <summary>
		/// jclass handle for VideoFrame, internal to the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold pair lets base Java.Lang.Object distinguish a plain VideoFrame wrapper
		/// from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected wrapping constructor; transfer decides whether the wrapper takes over the
		/// incoming JNI reference.
		/// </summary>
		protected VideoFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
