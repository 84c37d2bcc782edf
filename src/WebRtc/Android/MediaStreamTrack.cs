/*
 * Binds the Java class org/webrtc/MediaStreamTrack and its nested enum MediaStreamTrack$MediaType
 * as .NET peer types, with no Java members bound on either. Each type resolves its Java class
 * through its own static XAPeerMembers. All handle and threshold properties read from that field,
 * and both types are built only around JNI handles to existing Java objects.
 */
using System;
using Android.Runtime;

namespace WebRtc.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.webrtc']/class[@name='MediaStreamTrack']"
	[global::Android.Runtime.Register ("org/webrtc/MediaStreamTrack", DoNotGenerateAcw=true)]
	public partial class MediaStreamTrack : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='org.webrtc']/class[@name='MediaStreamTrack.MediaType']"
		[global::Android.Runtime.Register ("org/webrtc/MediaStreamTrack$MediaType", DoNotGenerateAcw=true)]
		public sealed partial class MediaType : global::Java.Lang.Enum {
			/// <summary>
			/// Inside MediaType this field hides the outer class's _members, so the enum resolves
			/// org/webrtc/MediaStreamTrack$MediaType rather than the track class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/webrtc/MediaStreamTrack$MediaType", typeof (global::WebRtc.Android.MediaStreamTrack.MediaType));

			/// <summary>
			/// jclass handle for the enum, internal to the assembly.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base Java.Lang.Object at the enum's own lookup rather than the outer class's
			/// when it reaches Java members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The threshold class and type name what this binding covers. The base class compares
			/// them with an instance's actual type to tell a direct wrapper from a subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Instances only come from Java, wrapped by the runtime.
			/// </summary>
			internal MediaType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Lookup for org/webrtc/MediaStreamTrack itself. Being static, it is shared by every track
		/// wrapper.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/webrtc/MediaStreamTrack", typeof (MediaStreamTrack));

		/// <summary>
		/// Raw jclass handle for the track class, internal to the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the outer lookup, so every MediaStreamTrack instance resolves
		/// members against org/webrtc/MediaStreamTrack.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from the same lookup, so they always describe
		/// the same binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so a subclass can pass a handle through. The runtime supplies the handle and
		/// ownership flag when it wraps a Java track.
		/// </summary>
		protected MediaStreamTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
