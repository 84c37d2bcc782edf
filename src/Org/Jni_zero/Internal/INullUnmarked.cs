/*
 * Wraps Java objects of the NullUnmarked annotation type in managed code. Managed calls to
 * AnnotationType, Equals, GetHashCode and ToString go through the java.lang.annotation.Annotation
 * peer members as abstract, virtually dispatched JNI calls on the wrapped Java object. Calls
 * coming from Java enter through the static n_ callbacks, which look up the managed peer for the
 * incoming handle and run the same members. Each Get…Handler method builds the delegate for its
 * callback on first request and keeps it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jni_zero.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jni_zero.internal']/interface[@name='NullUnmarked']"
	[Register ("org/jni_zero/internal/NullUnmarked", "", "Org.Jni_zero.Internal.INullUnmarkedInvoker")]
	internal interface INullUnmarked : global::Java.Lang.Annotation.IAnnotation {
	}

	/// <summary>
	/// DoNotGenerateAcw means no Java-side wrapper class is emitted for this type, because the Java
	/// annotation type already exists and this class only wraps its instances.
	/// </summary>
	[global::Android.Runtime.Register ("org/jni_zero/internal/NullUnmarked", DoNotGenerateAcw=true)]
	internal class INullUnmarkedInvoker : global::Java.Lang.Object, INullUnmarked {
		/// <summary>
		/// Describes the NullUnmarked Java type itself; it supplies the class handle and managed
		/// peer type below, but not the methods, which are all invoked through the Annotation
		/// members.
		/// </summary>
		static readonly JniPeerMembers _members_org_jni_zero_internal_NullUnmarked = new XAPeerMembers ("org/jni_zero/internal/NullUnmarked", typeof (INullUnmarkedInvoker));
		/// <summary>
		/// Every instance call in this class goes through this member set, because annotationType,
		/// equals, hashCode and toString are declared on java.lang.annotation.Annotation.
		/// </summary>
		static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (INullUnmarkedInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (INullUnmarkedInvoker));
		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (INullUnmarkedInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (INullUnmarkedInvoker));

		static IntPtr java_class_ref {
			get {
				// The class reference is reached through JniPeerType, so the Java class is looked
				// up from the peer members and not stored here.
				return _members_org_jni_zero_internal_NullUnmarked.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object uses this to resolve methods and fields for this peer, so
			// it must name the NullUnmarked type and not Annotation.
			get { return _members_org_jni_zero_internal_NullUnmarked; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both threshold members name the NullUnmarked class and this invoker type, which the
			// base class compares against when choosing how to dispatch a call.
			get { return _members_org_jni_zero_internal_NullUnmarked.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_jni_zero_internal_NullUnmarked.ManagedPeerType; }
		}

		/// <summary>
		/// The transfer value says whether this wrapper takes over the given JNI reference or only
		/// borrows it.
		/// </summary>
		public INullUnmarkedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the annotationType callback, null until GetAnnotationTypeHandler
		/// first runs.
		/// </summary>
		static Delegate cb_annotationType_AnnotationType_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			// No lock guards this check, so concurrent first calls may each build a delegate;
			// after that every call returns the cached one.
			if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
				cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType_AnnotationType_Ljava_lang_Class_;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling Java frame, so
			// the wrapper must not release it.
			global::Org.Jni_zero.Internal.INullUnmarked __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.Internal.INullUnmarked> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a new local reference to the returned Class, which the
			// JNI caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		public unsafe global::Java.Lang.Class? AnnotationType ()
		{
			// TransferLocalRef lets the returned wrapper take over the local reference the call
			// produced, so it is released once and not leaked.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod ("annotationType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_equals_Equals_Ljava_lang_Object__Z;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Equals_Ljava_lang_Object__Z == null)
				cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Equals_Ljava_lang_Object__Z;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Org.Jni_zero.Internal.INullUnmarked __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.Internal.INullUnmarked> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// native_obj may be a Java null, in which case obj is null and reaches Equals as null.
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (obj);
			return __ret;
		}
#pragma warning restore 0169

		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod ("equals.(Ljava/lang/Object;)Z", this, __args);
			} finally {
				// Keeps obj reachable until the JNI call returns, so its handle cannot be released
				// while Java is still using it.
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
			global::Org.Jni_zero.Internal.INullUnmarked __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.Internal.INullUnmarked> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.GetHashCode ();
			return __ret;
		}
#pragma warning restore 0169

		public unsafe int GetHashCode ()
		{
			// No arguments are needed, so null is passed in place of an argument array.
			return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method ("hashCode.()I", this, null);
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
			global::Org.Jni_zero.Internal.INullUnmarked __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.Internal.INullUnmarked> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is turned into a new Java string reference for the caller.
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		public unsafe string? ToString ()
		{
			// GetString reads the Java string into a managed string and, with TransferLocalRef,
			// frees the local reference afterwards.
			return JNIEnv.GetString (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
