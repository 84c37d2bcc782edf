/*
 * Binds the Java class org/webrtc/SurfaceTextureHelper as a .NET peer type with no Java members
 * bound, built only around a handle to an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.webrtc']/class[@name='SurfaceTextureHelper']"
	[global::Android.Runtime.Register ("org/webrtc/SurfaceTextureHelper", DoNotGenerateAcw=true)]
	public partial class SurfaceTextureHelper : global::Java.Lang.Object {
		/// <summary>
		/// Pairs the JNI name with this managed type; being static, it serves every
		/// SurfaceTextureHelper wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/SurfaceTextureHelper", typeof (SurfaceTextureHelper));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this binding to base Java.Lang.Object, which
		/// compares them with an instance's actual type.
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
		/// Protected wrapping constructor; the transfer flag says who owns the incoming JNI
		/// reference afterwards.
		/// </summary>
		protected SurfaceTextureHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
