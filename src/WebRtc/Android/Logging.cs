/*
 * Gives .NET peer types to the Java class org/webrtc/Logging and its nested enum Logging$Severity,
 * so references to those Java objects can be held and passed in managed code. Neither type binds
 * any Java method or enum constant here. Each type has its own static XAPeerMembers, which feeds
 * every handle and type property, and each is built only around a JNI handle to an existing Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.webrtc']/class[@name='Logging']"
	[global::Android.Runtime.Register ("org/webrtc/Logging", DoNotGenerateAcw=true)]
	public partial class Logging : global::Java.Lang.Object {
		/// <summary>
		/// Pairs the JNI class name, written with '/' separators, with this managed type. Because
		/// the field is static, one lookup serves every Logging wrapper.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/webrtc/Logging", typeof (Logging));

		/// <summary>
		/// Raw jclass handle taken from _members, visible only inside this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base Java.Lang.Object uses JniPeerMembers to reach the Java members of an instance. This
		/// property and the two threshold properties are hidden from debugger views and editor
		/// completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this binding
		/// stands for, so the base class can tell a plain Logging wrapper from a managed subclass.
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
		/// The runtime calls this to wrap a Java object. transfer says whether the wrapper takes
		/// over the passed JNI reference (TransferLocalRef, TransferGlobalRef) or leaves it with
		/// the caller (DoNotTransfer).
		/// </summary>
		protected Logging (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.webrtc']/class[@name='Logging.Severity']"
		[global::Android.Runtime.Register ("org/webrtc/Logging$Severity", DoNotGenerateAcw=true)]
		public sealed class Severity : global::Java.Lang.Enum {
			/// <summary>
			/// Severity's own _members hides the outer field inside this class. '$' is the JVM
			/// separator for a nested class name.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/webrtc/Logging$Severity", typeof (global::WebRtc.Android.Logging.Severity));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Internal, so code outside this assembly cannot construct a Severity; an instance
			/// only ever wraps a handle to a Java enum value.
			/// </summary>
			internal Severity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
