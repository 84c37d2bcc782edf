/*
 * Bridges the Java annotation interface org/jni_zero/NativeMethods and the managed INativeMethods
 * in both directions. Managed calls go out through a JniPeerMembers table. The table looks up each
 * abstract Java method by a name.descriptor id, invokes it on the wrapped handle, and the result
 * is converted to a managed value. Java calls come in through static n_ methods, each wrapped once
 * in a cached delegate by its Get...Handler. Each n_ method finds the managed peer for the
 * incoming this handle, calls the matching member and converts the result to a JNI value. value()
 * is resolved in the NativeMethods table; the four methods of java.lang.annotation.Annotation are
 * resolved in the Annotation table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jni_zero {
	[global::Android.Runtime.Register ("org/jni_zero/NativeMethods", DoNotGenerateAcw=true)]
	internal partial class INativeMethodsInvoker : global::Java.Lang.Object, global::Org.Jni_zero.INativeMethods {
		/// <summary>
		/// Class handle for org/jni_zero/NativeMethods, from the same table that serves value().
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_org_jni_zero_NativeMethods.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class at the NativeMethods member table for lookups on this peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_jni_zero_NativeMethods; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type this peer binds for
		/// the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_jni_zero_NativeMethods.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_jni_zero_NativeMethods.ManagedPeerType; }
		}

		/// <summary>
		/// Takes an existing JNI reference; transfer says whether ownership of that reference moves
		/// into this wrapper.
		/// </summary>
		public INativeMethodsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Delegate cache for the value() callback; filled on the first GetValueHandler call.
		/// </summary>
		static Delegate cb_value_Value_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the marshalling delegate around n_Value once and returns the cached instance on
		/// later calls.
		/// </summary>
		static Delegate GetValueHandler ()
		{
			if (cb_value_Value_Ljava_lang_String_ == null)
				cb_value_Value_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Value);
			return cb_value_Value_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java uses for value() on a managed implementation: the this handle is
		/// borrowed, and the returned string becomes a new Java string.
		/// </summary>
		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Jni_zero.INativeMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value ());
		}
#pragma warning restore 0169

		public unsafe string Value ()
		{
			// Method value, no parameters, returning java.lang.String, written as name and JNI
			// descriptor separated by a dot.
			const string __id = "value.()Ljava/lang/String;";
			try {
				var __rm = _members_org_jni_zero_NativeMethods.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the conversion, which
				// releases it after copying the string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_annotationType_AnnotationType_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
				cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType_AnnotationType_Ljava_lang_Class_;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			// A new local reference to the resulting Class is handed back to Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Jni_zero.INativeMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AnnotationType ());
		}
#pragma warning restore 0169

		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			const string __id = "annotationType.()Ljava/lang/Class;";
			try {
				// Looked up in the Annotation table, since annotationType belongs to
				// java.lang.annotation.Annotation, not NativeMethods.
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_equals_Equals_Ljava_lang_Object__Z;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Equals_Ljava_lang_Object__Z == null)
				cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Equals_Ljava_lang_Object__Z;
		}

		/// <summary>
		/// Wraps both handles without taking ownership, then returns the managed Equals result as a
		/// JNI boolean.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Org.Jni_zero.INativeMethods __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.INativeMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null is sent as a zero handle, which Java receives as null; any other object
				// passes its own JNI handle.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Prevents obj from being collected before the JNI call completes, which would
				// invalidate the handle passed in the argument slot.
				GC.KeepAlive (obj);
			}
		}

		static Delegate cb_hashCode_GetHashCode_I;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode_GetHashCode_I == null)
				cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode_GetHashCode_I;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jni_zero.INativeMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetHashCode ();
		}
#pragma warning restore 0169

		public unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			try {
				// Primitive int result, returned as is with nothing to release.
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_toString_ToString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString_ToString_Ljava_lang_String_ == null)
				cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString_ToString_Ljava_lang_String_;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Jni_zero.INativeMethods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToString ());
		}
#pragma warning restore 0169

		public unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			try {
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The toString result arrives as a local reference and is freed while the managed
				// string is built.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (INativeMethodsInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (INativeMethodsInvoker));
		/// <summary>
		/// Member table for annotationType, equals, hashCode and toString, all declared on
		/// java.lang.annotation.Annotation.
		/// </summary>
		static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (INativeMethodsInvoker));
		/// <summary>
		/// Member table for org/jni_zero/NativeMethods, backing value(), the class handle and the
		/// threshold properties.
		/// </summary>
		static readonly JniPeerMembers _members_org_jni_zero_NativeMethods = new XAPeerMembers ("org/jni_zero/NativeMethods", typeof (INativeMethodsInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (INativeMethodsInvoker));
	}
}
