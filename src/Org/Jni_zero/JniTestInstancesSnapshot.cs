/*
 * Exposes three static Java test hooks of the JniTestInstancesSnapshot class to managed code:
 * clearing all test instances, taking a snapshot of the current overrides, and restoring one. Each
 * static method forwards straight to the matching Java static method through the shared _members
 * peer members, so the Java class is resolved on first use. Snapshots come back as managed
 * wrappers around Java objects and can be passed back to RestoreSnapshotForTesting.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jni_zero {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jni_zero']/class[@name='JniTestInstancesSnapshot']"
	[global::Android.Runtime.Register ("org/jni_zero/JniTestInstancesSnapshot", DoNotGenerateAcw=true)]
	public class JniTestInstancesSnapshot : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				// Handle of the Java class, reached through the static _members field, which is
				// initialised before any static member runs even though it is declared further
				// down.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

#pragma warning disable CS8632, CS9287

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jni_zero']/class[@name='JniTestInstancesSnapshot']/method[@name='clearAllForTesting' and count(parameter)=0]"
		[Register ("clearAllForTesting", "()V", "")]
		public static unsafe void ClearAllForTesting ()
		{
			// A static call with no arguments, so null replaces the argument array.
			_members.StaticMethods.InvokeVoidMethod ("clearAllForTesting.()V", null);
		}
#pragma warning restore CS8632, CS9287
#pragma warning disable CS8632, CS9287

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jni_zero']/class[@name='JniTestInstancesSnapshot']/method[@name='restoreSnapshotForTesting' and count(parameter)=1 and parameter[1][@type='org.jni_zero.JniTestInstancesSnapshot']]"
		[Register ("restoreSnapshotForTesting", "(Lorg/jni_zero/JniTestInstancesSnapshot;)V", "")]
		public static unsafe void RestoreSnapshotForTesting (global::Org.Jni_zero.JniTestInstancesSnapshot? overrides)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null snapshot is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((overrides == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overrides).Handle);
				_members.StaticMethods.InvokeVoidMethod ("restoreSnapshotForTesting.(Lorg/jni_zero/JniTestInstancesSnapshot;)V", __args);
			} finally {
				// Keeps the snapshot wrapper reachable until the Java call returns, so its handle
				// is not released mid-call.
				GC.KeepAlive (overrides);
			}
		}
#pragma warning restore CS8632, CS9287
#pragma warning disable CS8632, CS9287

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jni_zero']/class[@name='JniTestInstancesSnapshot']/method[@name='snapshotOverridesForTesting' and count(parameter)=0]"
		[Register ("snapshotOverridesForTesting", "()Lorg/jni_zero/JniTestInstancesSnapshot;", "")]
		public static unsafe global::Org.Jni_zero.JniTestInstancesSnapshot SnapshotOverridesForTesting ()
		{
			// The wrapper takes over the returned local reference; the null-forgiving operator
			// marks the result as not null without any runtime check.
			return global::Java.Lang.Object.GetObject<global::Org.Jni_zero.JniTestInstancesSnapshot> (_members.StaticMethods.InvokeObjectMethod ("snapshotOverridesForTesting.()Lorg/jni_zero/JniTestInstancesSnapshot;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
#pragma warning restore CS8632, CS9287

		/// <summary>
		/// Shared by every static call and instance member here; its type name must match the Java
		/// class for calls to resolve.
		/// </summary>
		static readonly XAPeerMembers _members = new XAPeerMembers ("org/jni_zero/JniTestInstancesSnapshot", typeof (JniTestInstancesSnapshot));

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
		/// Used to wrap an existing Java instance; transfer says whether the wrapper owns the
		/// reference.
		/// </summary>
		protected JniTestInstancesSnapshot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
