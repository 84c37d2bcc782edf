/*
 * Lets managed code call a Java object implementing the annotation interface org/jni_zero/JniType
 * through IJniType, and lets Java call back into a managed implementation. An outgoing call builds
 * an id of the form name.descriptor, invokes the abstract Java method through a JniPeerMembers
 * table, and turns the returned local reference into a managed value. An incoming call arrives at
 * a static n_ method, which its Get...Handler wraps once in a cached delegate. The n_ method finds
 * the managed peer for the JNI this handle and converts the result back to a JNI value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jni_zero {
	[global::Android.Runtime.Register ("org/jni_zero/JniType", DoNotGenerateAcw=true)]
	internal partial class IJniTypeInvoker : global::Java.Lang.Object, global::Org.Jni_zero.IJniType {
		/// <summary>
		/// Handle of the JNI class reference for org/jni_zero/JniType, taken from the same
		/// peer-member table that value() uses.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_org_jni_zero_JniType.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the member table for org/jni_zero/JniType, so base-class
		/// member lookups resolve against that Java type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_jni_zero_JniType; }
		}

		/// <summary>
		/// This Java class and the managed type below tell the base class which pair of types this
		/// peer binds.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_jni_zero_JniType.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_jni_zero_JniType.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing JNI reference; transfer decides whether the new wrapper takes over
		/// that reference or leaves it with the caller.
		/// </summary>
		public IJniTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed value() callback; it stays null until
		/// GetValueHandler first runs.
		/// </summary>
		static Delegate cb_value_Value_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate around n_Value on first use and returns that same
		/// instance on later calls.
		/// </summary>
		static Delegate GetValueHandler ()
		{
			if (cb_value_Value_Ljava_lang_String_ == null)
				cb_value_Value_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Value);
			return cb_value_Value_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java: resolves the managed IJniType for native__this without taking
		/// ownership of the handle, calls Value, and returns a new Java string built from the
		/// result.
		/// </summary>
		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Jni_zero.IJniType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value ());
		}
#pragma warning restore 0169

		public unsafe string Value ()
		{
			// JNI method name and descriptor joined by a dot: value, no parameters, returning
			// java.lang.String.
			const string __id = "value.()Ljava/lang/String;";
			try {
				var __rm = _members_org_jni_zero_JniType.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets the conversion release the local reference returned by the
				// call, so repeated calls do not accumulate local references.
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
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Jni_zero.IJniType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AnnotationType ());
		}
#pragma warning restore 0169

		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			const string __id = "annotationType.()Ljava/lang/Class;";
			try {
				// Resolved in the Annotation table rather than the JniType table, because
				// annotationType is declared on java.lang.annotation.Annotation.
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
		/// Both handles are wrapped with DoNotTransfer because Java still owns them; the managed
		/// Equals result goes back as a JNI boolean.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Org.Jni_zero.IJniType __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.IJniType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null obj is passed to Java as a zero handle, which Java sees as null;
				// otherwise the wrapper's own handle is passed.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps obj reachable until the Java call has returned, so its handle stays valid
				// while Java is using it.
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
			return global::Java.Lang.Object.GetObject<global::Org.Jni_zero.IJniType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetHashCode ();
		}
#pragma warning restore 0169

		public unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			try {
				// hashCode returns a primitive int, so the value comes back directly and there is
				// no reference to release.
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
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Jni_zero.IJniType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToString ());
		}
#pragma warning restore 0169

		public unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			try {
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (IJniTypeInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (IJniTypeInvoker));
		/// <summary>
		/// Member table for the four methods declared on java.lang.annotation.Annotation:
		/// annotationType, equals, hashCode and toString.
		/// </summary>
		static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (IJniTypeInvoker));
		/// <summary>
		/// Member table for org/jni_zero/JniType itself, used for value(), the class handle and the
		/// threshold properties.
		/// </summary>
		static readonly JniPeerMembers _members_org_jni_zero_JniType = new XAPeerMembers ("org/jni_zero/JniType", typeof (IJniTypeInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (IJniTypeInvoker));
	}
}
