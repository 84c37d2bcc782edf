/*
 * Lets managed code call a Java annotation object of type org/webrtc/CalledByNativeUnchecked, and
 * lets Java call a managed implementation. Value is looked up on the CalledByNativeUnchecked
 * member table, while AnnotationType, Equals, GetHashCode and ToString are looked up on the
 * java/lang/annotation/Annotation table, where those methods are declared. Outbound calls that
 * return Java objects adopt the returned local reference and convert it. Inbound n_ methods
 * resolve the managed peer, call it, and turn the managed result back into a JNI value or a new
 * local reference for Java. Callback delegates are created on first use and cached.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc']/interface[@name='CalledByNativeUnchecked']"
	[Register ("org/webrtc/CalledByNativeUnchecked", DoNotGenerateAcw=true)]
	internal class ICalledByNativeUncheckedInvoker : Java.Lang.Object, ICalledByNativeUnchecked {
		/// <summary>
		/// Separate member tables keyed by Java type name; a method has to be looked up through the
		/// table of the type that declares it.
		/// </summary>
		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ICalledByNativeUncheckedInvoker));
		static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (ICalledByNativeUncheckedInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ICalledByNativeUncheckedInvoker));
		static readonly JniPeerMembers _members_org_webrtc_CalledByNativeUnchecked = new XAPeerMembers ("org/webrtc/CalledByNativeUnchecked", typeof (ICalledByNativeUncheckedInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (ICalledByNativeUncheckedInvoker));

		/// <summary>
		/// Reports the CalledByNativeUnchecked table, not the Annotation one, as this object's own
		/// member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_webrtc_CalledByNativeUnchecked; }
		}

		static IntPtr java_class_ref {
			get { return _members_org_webrtc_CalledByNativeUnchecked.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_webrtc_CalledByNativeUnchecked.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_webrtc_CalledByNativeUnchecked.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether it takes
		/// ownership.
		/// </summary>
		public ICalledByNativeUncheckedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

static Delegate cb_value_Value_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetValueHandler ()
		{
			// The delegate is made once and cached; each later request returns the same instance.
			if (cb_value_Value_Ljava_lang_String_ == null)
				cb_value_Value_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Value));
			return cb_value_Value_Ljava_lang_String_;
		}

		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			// The managed Value result is copied into a new Java string, and that local reference
			// is what Java receives as the String result.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<WebRtc.Android.ICalledByNativeUnchecked> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Value ());
		}
#pragma warning restore 0169

		public unsafe string? Value ()
		{
			const string __id = "value.()Ljava/lang/String;";
			// TransferLocalRef lets GetString take over the local reference returned by the call
			// and release it after copying the text, so no reference is left behind per call.
			return JNIEnv.GetString (_members_org_webrtc_CalledByNativeUnchecked.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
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
			// ToLocalJniHandle hands Java a new local reference to the Class object returned by
			// the managed peer.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<WebRtc.Android.ICalledByNativeUnchecked> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AnnotationType ());
		}
#pragma warning restore 0169

		public unsafe global::Java.Lang.Class? AnnotationType ()
		{
			const string __id = "annotationType.()Ljava/lang/Class;";
			// Uses the Annotation table, because annotationType is declared on
			// java.lang.annotation.Annotation; the Class result is wrapped and its local reference
			// is taken over.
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
			global::Java.Lang.Annotation.IAnnotation __this = (global::Java.Lang.Annotation.IAnnotation) global::Java.Lang.Object.GetObject<WebRtc.Android.ICalledByNativeUnchecked> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument handle is borrowed from Java, so the wrapper for obj does not take
			// ownership of it.
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null obj is passed as a zero handle, which JNI reads as Java null; otherwise
				// only the raw handle of obj goes into the slot.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// Keeps obj reachable until the Java call has returned, because only its raw
				// handle is in the argument array and the garbage collector cannot see that use.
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
			return global::Java.Lang.Object.GetObject<WebRtc.Android.ICalledByNativeUnchecked> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetHashCode ();
		}
#pragma warning restore 0169

		public unsafe int GetHashCode ()
		{
			// "()I" means no parameters and a Java int result, read with the Int32 invoke on the
			// Annotation table.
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
			// The managed ToString result is copied into a new Java string for the caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<WebRtc.Android.ICalledByNativeUnchecked> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ToString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared new, so it is chosen only when the call is made through this class type; calls
		/// through a base type go to the inherited ToString.
		/// </summary>
		public unsafe new string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			return JNIEnv.GetString (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
#pragma warning restore 1591
