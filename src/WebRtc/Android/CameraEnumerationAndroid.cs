/*
 * Binds the Java class org/webrtc/CameraEnumerationAndroid and its nested class CaptureFormat as
 * managed peer types. Each type keeps its own static _members table keyed by its JNI name, and
 * every peer property on that type reads from it. Instances come from an existing Java reference
 * handed to the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.webrtc']/class[@name='CameraEnumerationAndroid']"
	[global::Android.Runtime.Register ("org/webrtc/CameraEnumerationAndroid", DoNotGenerateAcw=true)]
	public partial class CameraEnumerationAndroid : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='org.webrtc']/class[@name='CameraEnumerationAndroid.CaptureFormat']"
		[global::Android.Runtime.Register ("org/webrtc/CameraEnumerationAndroid$CaptureFormat", DoNotGenerateAcw=true)]
		public partial class CaptureFormat : global::Java.Lang.Object {
			/// <summary>
			/// The $ in the JNI name marks CaptureFormat as a nested Java class of
			/// CameraEnumerationAndroid. This table is separate from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/CameraEnumerationAndroid$CaptureFormat", typeof (CaptureFormat));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Same class handle as class_ref. JniPeerMembers and both threshold overrides
				// describe CaptureFormat, not the outer class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected, so outside code other than subclasses cannot use new here. It wraps an
			/// existing Java reference, and transfer says whether this object takes ownership of
			/// it.
			/// </summary>
			protected CaptureFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// The outer class's own table, keyed by org/webrtc/CameraEnumerationAndroid without the $
		/// suffix.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/CameraEnumerationAndroid", typeof (CameraEnumerationAndroid));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes over that
		/// reference.
		/// </summary>
		protected CameraEnumerationAndroid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
