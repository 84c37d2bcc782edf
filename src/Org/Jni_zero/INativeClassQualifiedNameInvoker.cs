/*
 * Two-way bridge for the Java annotation interface org/jni_zero/NativeClassQualifiedName, exposed
 * to managed code as INativeClassQualifiedName. A managed call such as Value() finds the abstract
 * Java method by its name.descriptor id in a JniPeerMembers table, invokes it on this object's
 * Java handle, and converts the returned reference. A Java call lands in a static n_ method,
 * reached through a delegate that its Get...Handler creates once and caches. The n_ method looks
 * up the managed peer for the incoming handle and converts its result to a JNI value. The
 * annotation's own value() uses the NativeClassQualifiedName table; annotationType, equals,
 * hashCode and toString use the java/lang/annotation/Annotation table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jni_zero {
	[global::Android.Runtime.Register ("org/jni_zero/NativeClassQualifiedName", DoNotGenerateAcw=true)]
	internal partial class INativeClassQualifiedNameInvoker : global::Java.Lang.Object, global::Org.Jni_zero.INativeClassQualifiedName {
		/// <summary>
		/// JNI class handle for org/jni_zero/NativeClassQualifiedName, read from the type's own
		/// peer-member table.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_org_jni_zero_NativeClassQualifiedName.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table the base class uses for lookups on this peer; it is the
		/// NativeClassQualifiedName table, not the Annotation one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_jni_zero_NativeClassQualifiedName; }
		}

		/// <summary>
		/// Java class and managed type reported to the base class as the pair this peer binds.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_jni_zero_NativeClassQualifiedName.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_jni_zero_NativeClassQualifiedName.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts or borrows the given JNI reference according to transfer; no other state is set
		/// up here.
		/// </summary>
		public INativeClassQualifiedNameInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Null until GetValueHandler runs, then holds the delegate Java calls for value().
		/// </summary>
		static Delegate cb_value_Value_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_Value in a marshalling delegate and reuses it on every later call.
		/// </summary>
		static Delegate GetValueHandler ()
		{
			if (cb_value_Value_Ljava_lang_String_ == null)
				cb_value_Value_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Value);
			return cb_value_Value_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for value(): the this handle is only borrowed (DoNotTransfer), and the
		/// managed string result is turned into a fresh Java string for the caller.
		/// </summary>
		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Jni_zero.INativeClassQualifiedName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value ());
		}
#pragma warning restore 0169

		public unsafe string Value ()
		{
			// Id for method value with descriptor ()Ljava/lang/String;, meaning no arguments and a
			// String result.
			const string __id = "value.()Ljava/lang/String;";
			try {
				var __rm = _members_org_jni_zero_NativeClassQualifiedName.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The call returns a local reference; converting with TransferLocalRef frees it
				// once the managed string has been built.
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

		/// <summary>
		/// Returns a new local reference to the managed implementation's Class object, as JNI
		/// expects for an object return.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Jni_zero.INativeClassQualifiedName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AnnotationType ());
		}
#pragma warning restore 0169

		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			const string __id = "annotationType.()Ljava/lang/Class;";
			try {
				// annotationType is found through the Annotation table because
				// java.lang.annotation.Annotation declares it.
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
		/// Java owns both incoming handles, so each is wrapped with DoNotTransfer before the
		/// managed Equals runs.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Org.Jni_zero.INativeClassQualifiedName __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.INativeClassQualifiedName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Fills the single stack-allocated argument slot; null becomes a zero handle,
				// which reaches Java as null.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Holds obj alive until after the JNI call, so its handle cannot be released while
				// Java reads it.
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
			return global::Java.Lang.Object.GetObject<global::Org.Jni_zero.INativeClassQualifiedName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetHashCode ();
		}
#pragma warning restore 0169

		public unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			try {
				// hashCode yields a primitive int, so there is no reference to convert or free.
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
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Jni_zero.INativeClassQualifiedName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToString ());
		}
#pragma warning restore 0169

		public unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			try {
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same conversion as Value: the returned local reference is released while the
				// managed string is built.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (INativeClassQualifiedNameInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (INativeClassQualifiedNameInvoker));
		/// <summary>
		/// Table for the methods inherited from java.lang.annotation.Annotation: annotationType,
		/// equals, hashCode and toString.
		/// </summary>
		static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (INativeClassQualifiedNameInvoker));
		/// <summary>
		/// Table for org/jni_zero/NativeClassQualifiedName, serving value(), the class handle and
		/// the threshold properties.
		/// </summary>
		static readonly JniPeerMembers _members_org_jni_zero_NativeClassQualifiedName = new XAPeerMembers ("org/jni_zero/NativeClassQualifiedName", typeof (INativeClassQualifiedNameInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (INativeClassQualifiedNameInvoker));
	}
}
