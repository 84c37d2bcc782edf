/*
 * Managed wrapper for the Java class org/jni_zero/JniTestInstanceHolder, exposing its Object field
 * value as a read-write property and its static create() factory. Every field and method access
 * goes through the single peer-member table _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jni_zero {
	[global::Android.Runtime.Register ("org/jni_zero/JniTestInstanceHolder", DoNotGenerateAcw=true)]
	public partial class JniTestInstanceHolder : global::Java.Lang.Object {

		/// <summary>
		/// The getter reads the Java instance field through JNI and wraps the returned local
		/// reference, letting GetObject release it.
		/// </summary>
		[global::Android.Runtime.Register ("value")]
		public global::Java.Lang.Object? Value {
			get {
				// Field name and JNI type descriptor joined by a dot: field value of type
				// java.lang.Object.
				const string __id = "value.Ljava/lang/Object;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "value.Ljava/lang/Object;";
				// A temporary local reference to the new value is made for the JNI call; after
				// SetValue, the Java field holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally, so the local reference is released even when SetValue
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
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
		/// Protected so subclasses can wrap an existing handle; transfer decides ownership of
		/// javaReference.
		/// </summary>
		protected JniTestInstanceHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the static Java factory create() and wraps the returned instance, transferring the
		/// local reference to the wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("create", "()Lorg/jni_zero/JniTestInstanceHolder;", "")]
		public static unsafe global::Org.Jni_zero.JniTestInstanceHolder? Create ()
		{
			const string __id = "create.()Lorg/jni_zero/JniTestInstanceHolder;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Org.Jni_zero.JniTestInstanceHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jni_zero/JniTestInstanceHolder", typeof (JniTestInstanceHolder));
	}
}
