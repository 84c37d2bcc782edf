/*
 * Wraps a Java object handle so managed code can call the org.webrtc.CalledByNative annotation's
 * methods, and provides static callbacks that let Java reach a managed implementation of the same
 * interface. Each Java method gets a pair of members. The public method finds the Java method by
 * its name-and-signature string in a JniPeerMembers table and invokes it on this handle. The n_
 * method receives raw JNI pointers, finds the managed object for native__this, calls the managed
 * member, and converts the result back to a JNI value. Each Get...Handler method builds its
 * callback delegate on first use and keeps it in a static field.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	/// <summary>
	/// Managed wrapper around a Java object that implements org.webrtc.CalledByNative. Each
	/// member forwards to the Java method through JNI.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='CalledByNative']"
	[Register ("org/webrtc/CalledByNative", DoNotGenerateAcw=true)]
	internal class ICalledByNativeInvoker : Java.Lang.Object, ICalledByNative {
		/// <summary>
		/// One member table per Java type named here; each call below picks its table by the type
		/// that declares the method, CalledByNative for Value and java.lang.annotation.Annotation
		/// for the rest.
		/// </summary>
		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ICalledByNativeInvoker));
		static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (ICalledByNativeInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ICalledByNativeInvoker));
		static readonly JniPeerMembers _members_org_webrtc_CalledByNative = new XAPeerMembers ("org/webrtc/CalledByNative", typeof (ICalledByNativeInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (ICalledByNativeInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Reports the CalledByNative table as this peer's members, so the runtime treats the
			// wrapped handle as that Java interface.
			get { return _members_org_webrtc_CalledByNative; }
		}

		static IntPtr java_class_ref {
			get { return _members_org_webrtc_CalledByNative.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both threshold members name the Java interface and this invoker class.
			get { return _members_org_webrtc_CalledByNative.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_CalledByNative.ManagedPeerType; }
		}

		/// <summary>
		/// handle is the JNI reference to the Java object; transfer tells the base class whether it
		/// takes over that reference or must leave it to the caller.
		/// </summary>
		public ICalledByNativeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

static Delegate cb_value_Value_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetValueHandler ()
		{
			// Built on the first request and stored in the static field, so later requests return
			// the same delegate.
			if (cb_value_Value_Ljava_lang_String_ == null)
				cb_value_Value_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Value));
			return cb_value_Value_Ljava_lang_String_;
		}

		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI caller and must not be
			// released by the lookup; the ! assumes the handle resolves to a managed object. The
			// managed result is copied into a new Java string whose reference is handed back to
			// Java.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<WebRtc.Android.ICalledByNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Value ());
		}
#pragma warning restore 0169

		public unsafe string? Value ()
		{
			const string __id = "value.()Ljava/lang/String;";
			// null means the Java method takes no arguments; TransferLocalRef lets GetString take
			// over and release the local reference Java returned.
			return JNIEnv.GetString (_members_org_webrtc_CalledByNative.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

static Delegate cb_annotationType_AnnotationType_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
				cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AnnotationType));
			return cb_annotationType_AnnotationType_Ljava_lang_Class_;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle gives Java a new local reference to the returned Class object.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<WebRtc.Android.ICalledByNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AnnotationType ());
		}
#pragma warning restore 0169

		public unsafe global::Java.Lang.Class? AnnotationType ()
		{
			const string __id = "annotationType.()Ljava/lang/Class;";
			// Resolved through the Annotation table because annotationType is declared on
			// java.lang.annotation.Annotation, not on CalledByNative.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

static Delegate cb_equals_Equals_Ljava_lang_Object__Z;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Equals_Ljava_lang_Object__Z == null)
				cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Equals_Ljava_lang_Object_));
			return cb_equals_Equals_Ljava_lang_Object__Z;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			// Cast to IAnnotation so the call below goes through the annotation interface's
			// Equals(Java.Lang.Object).
			global::Java.Lang.Annotation.IAnnotation __this = (global::Java.Lang.Annotation.IAnnotation) global::Java.Lang.Object.GetObject<WebRtc.Android.ICalledByNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null native_obj resolves to a null obj, which is passed on to Equals unchanged.
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument reaches Java as a null reference (IntPtr.Zero); otherwise the
				// wrapper's own handle is passed, not a copy.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// Keeps obj reachable until the Java call has returned, so the handle read into
				// __args stays valid for the whole call.
				GC.KeepAlive (obj);
			}
		}

static Delegate cb_hashCode_GetHashCode_I;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode_GetHashCode_I == null)
				cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHashCode));
			return cb_hashCode_GetHashCode_I;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<WebRtc.Android.ICalledByNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetHashCode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared without override, so it hides the inherited GetHashCode. It is also the
		/// interface's hashCode(), so calls through IAnnotation reach it too.
		/// </summary>
		public unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

static Delegate cb_toString_ToString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString_ToString_Ljava_lang_String_ == null)
				cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToString));
			return cb_toString_ToString_Ljava_lang_String_;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			// The ToString reached here is the one seen through ICalledByNative; its managed
			// string is copied into a new Java string for the caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<WebRtc.Android.ICalledByNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ToString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// new hides Java.Lang.Object.ToString only for callers holding this type; the Java string
		/// is converted and its local reference released by GetString.
		/// </summary>
		public unsafe new string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			return JNIEnv.GetString (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
#pragma warning restore 1591
