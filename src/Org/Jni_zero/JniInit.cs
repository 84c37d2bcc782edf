/*
 * Managed view of the Java class org/jni_zero/JniInit, whose only bound member is a static init()
 * method returning an object array. The class is sealed and its constructor internal, so instances
 * come only from wrapping existing JNI references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jni_zero {
	[global::Android.Runtime.Register ("org/jni_zero/JniInit", DoNotGenerateAcw=true)]
	public sealed partial class JniInit : global::Java.Lang.Object {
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
		/// Adopts or borrows javaReference according to transfer.
		/// </summary>
		internal JniInit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls Java's static init() with no arguments and converts the returned Object[] into a
		/// managed array of Java.Lang.Object wrappers. GetArray with TransferLocalRef also releases
		/// the local array reference after copying.
		/// </summary>
		[global::Android.Runtime.Register ("init", "()[Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object?[]? Init ()
		{
			const string __id = "init.()[Ljava/lang/Object;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Java.Lang.Object?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
			}
		}

		/// <summary>
		/// Member table binding the JNI name org/jni_zero/JniInit to this type; it supplies the
		/// static method lookup and the class handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jni_zero/JniInit", typeof (JniInit));
	}
}
