/*
 * Binds the Java interface org/webrtc/NetworkChangeDetector and its nested abstract class
 * Observer, with no Java methods of either bound here. Because Observer is abstract, the runtime
 * cannot construct it to wrap a Java object, so ObserverInvoker is registered to the same Java
 * name as the concrete type for that case. The invoker overrides JniPeerMembers and ThresholdType
 * with its own lookup but inherits ThresholdClass from Observer, which resolves the same Java
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='NetworkChangeDetector']"
	[global::Android.Runtime.Register ("org/webrtc/NetworkChangeDetector", "", "WebRtc.Android.INetworkChangeDetectorInvoker")]
	public partial interface INetworkChangeDetector : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath class reference: path="/api/package[@name='org.webrtc']/interface[@name='NetworkChangeDetector']/class[@name='NetworkChangeDetector.Observer']"
		[global::Android.Runtime.Register ("org/webrtc/NetworkChangeDetector$Observer", DoNotGenerateAcw=true)]
		public abstract partial class Observer : global::Java.Lang.Object {
			/// <summary>
			/// Lookup for org/webrtc/NetworkChangeDetector$Observer, keyed to the abstract managed
			/// type.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/webrtc/NetworkChangeDetector$Observer", typeof (Observer));

			/// <summary>
			/// Raw jclass handle, typed as nint here where the other bindings use IntPtr.
			/// </summary>
			internal static nint class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the base class Observer's own lookup; ObserverInvoker replaces it with one
			/// keyed to itself.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ObserverInvoker does not override this, so it inherits this handle to the same Java
			/// class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports Observer; ObserverInvoker overrides this to report its own type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected, so only subclasses such as ObserverInvoker reach it; the handle and
			/// ownership flag go straight on to Java.Lang.Object.
			/// </summary>
			protected Observer (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wraps a Java Observer that has no managed class of its own.
		/// </summary>
		[global::Android.Runtime.Register ("org/webrtc/NetworkChangeDetector$Observer", DoNotGenerateAcw=true)]
		internal partial class ObserverInvoker : Observer {
			/// <summary>
			/// The handle and transfer flag are passed unchanged to Observer's constructor and from
			/// there to the base class.
			/// </summary>
			public ObserverInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Uses the same Java name as Observer's lookup but is keyed to ObserverInvoker, so the
			/// ThresholdType below reports the invoker type.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/webrtc/NetworkChangeDetector$Observer", typeof (ObserverInvoker));

			/// <summary>
			/// Directs member lookups on invoker instances through the invoker's own XAPeerMembers.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
	}
}
