/*
 * Managed wrapper for the Java JniUtil class that can create new Java instances. The public
 * constructor starts with no handle, asks the peer members to allocate a Java object of the
 * runtime type, attaches the new reference to this wrapper, then runs the Java no-argument
 * constructor on it. The protected constructor instead wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jni_zero {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jni_zero']/class[@name='JniUtil']"
	[global::Android.Runtime.Register ("org/jni_zero/JniUtil", DoNotGenerateAcw=true)]
	public class JniUtil : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

#pragma warning disable CS8632, CS9287

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jni_zero']/class[@name='JniUtil']/constructor[@name='JniUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JniUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached when this body runs, the Java object exists and no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() makes a subclass create an instance of its own Java peer class
			// rather than JniUtil.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, which runs the Java constructor
			// on this wrapper's object.
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
#pragma warning restore CS8632, CS9287

		static readonly XAPeerMembers _members = new XAPeerMembers ("org/jni_zero/JniUtil", typeof (JniUtil));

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

		protected JniUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
