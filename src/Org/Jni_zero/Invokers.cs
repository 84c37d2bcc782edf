/*
 * Binds four Java annotation or interface types from org.jni_zero to managed code, with one
 * invoker class for each type. Each invoker works in both directions. Managed calls such as Value
 * or Equals look up a Java method by its name and JNI signature and invoke it on the wrapped Java
 * handle. Static n_ methods go the other way: they receive a raw JNI environment and object
 * handle, find the managed peer, call the managed member and convert its result back into a JNI
 * value. Each Get…Handler method builds its callback delegate on first use and then reuses it from
 * a static field. Per-type JniPeerMembers tables hold the class lookups, shared by every instance.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Jni_zero
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jni_zero']/interface[@name='CalledByNativeUnchecked']"
	[Register ("org/jni_zero/CalledByNativeUnchecked", DoNotGenerateAcw=true)]
	internal class ICalledByNativeUncheckedInvoker : global::Java.Lang.Object, global::Org.Jni_zero.ICalledByNativeUnchecked {
		/// <summary>
		/// JNI class handle for org/jni_zero/CalledByNativeUnchecked, resolved through the
		/// peer-member table rather than stored separately, so it always matches the class that the
		/// method lookups use.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members_org_jni_zero_CalledByNativeUnchecked.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Gives the base Java.Lang.Object the member table for this interface, so lookups made
		/// through the base resolve against CalledByNativeUnchecked.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_jni_zero_CalledByNativeUnchecked; }
		}

		/// <summary>
		/// Reports the Java class handle for this binding to the base class, taken from the same
		/// member table as java_class_ref.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern",
			Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_jni_zero_CalledByNativeUnchecked.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Managed type paired with the Java class in the member table, reported to the base class
		/// together with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_jni_zero_CalledByNativeUnchecked.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the base constructor whether
		/// this object takes over the given reference or leaves it with the caller.
		/// </summary>
		public ICalledByNativeUncheckedInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate for Java's value(), null until GetValueHandler first runs.
		/// </summary>
		static global::System.Delegate? cb_value_Value_Ljava_lang_String_;
		/// <summary>
		/// Builds the delegate for n_Value once, wrapping it with JNINativeWrapper.CreateDelegate,
		/// stores it in the static field and returns the cached one on later calls.
		/// </summary>
		static global::System.Delegate? GetValueHandler ()
		{
			if (cb_value_Value_Ljava_lang_String_ == null)
				cb_value_Value_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Value);

			return cb_value_Value_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for value(). DoNotTransfer leaves the incoming handle owned by the
		/// Java caller. The returned string is converted to a new JNI string handle for Java to
		/// use.
		/// </summary>
		static nint n_Value (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICalledByNativeUnchecked> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Value ());
		}

		/// <summary>
		/// Calls Java value() on the wrapped object and converts the returned reference to a
		/// managed string.
		/// </summary>
		public unsafe string? Value ()
		{
			const string __id = "value.()Ljava/lang/String;";
			// Resolved against this interface's own member table, because value() is declared on
			// CalledByNativeUnchecked itself rather than on Annotation.
			var __rm = _members_org_jni_zero_CalledByNativeUnchecked.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef lets GetString take ownership of the local reference returned by
			// the call, so the reference is released once the string is copied out.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
		static global::System.Delegate? GetAnnotationTypeHandler ()
		{
			if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
				cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);

			return cb_annotationType_AnnotationType_Ljava_lang_Class_;
		}

		/// <summary>
		/// Callback for annotationType(): the managed Class result is turned into a local JNI
		/// reference that is handed back to Java.
		/// </summary>
		static nint n_AnnotationType (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICalledByNativeUnchecked> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}

		/// <summary>
		/// Returns the Java Class object reported by annotationType(), wrapped as a managed peer.
		/// </summary>
		public unsafe global::Java.Lang.Class? AnnotationType ()
		{
			const string __id = "annotationType.()Ljava/lang/Class;";
			// Uses the java/lang/annotation/Annotation table, since annotationType(), equals,
			// hashCode and toString belong to that interface; the lookup goes by the name and
			// signature in __id.
			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The local reference from the call is passed with TransferLocalRef, so the wrapper
			// returned by GetObject now owns it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
		static global::System.Delegate? GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Equals_Ljava_lang_Object__Z == null)
				cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);

			return cb_equals_Equals_Ljava_lang_Object__Z;
		}

		/// <summary>
		/// Callback for Java equals(Object): it wraps both the receiver and the argument without
		/// taking their references, then compares them through the managed Equals overload below.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_obj)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICalledByNativeUnchecked> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer)!;
			return __this.Equals (obj);
		}

		/// <summary>
		/// Forwards to Java equals(Object) on the wrapped annotation. It uses a one-slot argument
		/// buffer on the stack, so no heap allocation is needed for the call.
		/// </summary>
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null managed argument becomes IntPtr.Zero, which JNI reads as a Java null;
				// otherwise the peer's current handle is passed.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps obj reachable until the JNI call has returned, so its handle cannot be
				// collected or released while Java is still using it.
				GC.KeepAlive (obj);
			}
		}

		static global::System.Delegate? cb_hashCode_GetHashCode_I;
		static global::System.Delegate? GetGetHashCodeHandler ()
		{
			if (cb_hashCode_GetHashCode_I == null)
				cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);

			return cb_hashCode_GetHashCode_I;
		}

		/// <summary>
		/// Callback for Java hashCode(): it returns the int from the managed GetHashCode of the
		/// peer unchanged.
		/// </summary>
		static int n_GetHashCode (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICalledByNativeUnchecked> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}

		/// <summary>
		/// Invokes Java hashCode() through the Annotation member table and returns its int result
		/// directly, with no handle conversion.
		/// </summary>
		public unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		static global::System.Delegate? cb_toString_ToString_Ljava_lang_String_;
		static global::System.Delegate? GetToStringHandler ()
		{
			if (cb_toString_ToString_Ljava_lang_String_ == null)
				cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);

			return cb_toString_ToString_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java toString(): the managed string result is copied into a new JNI string
		/// for the caller.
		/// </summary>
		static nint n_ToString (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICalledByNativeUnchecked> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToString ());
		}

		/// <summary>
		/// Invokes Java toString() and turns the returned local reference into a managed string,
		/// releasing the reference.
		/// </summary>
		public unsafe string? ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static member tables, each keyed by a JNI type name and tied to this invoker type. Only
		/// the Annotation and CalledByNativeUnchecked tables are read by the methods above.
		/// </summary>
		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ICalledByNativeUncheckedInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ICalledByNativeUncheckedInvoker));
		static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (ICalledByNativeUncheckedInvoker));
		/// <summary>
		/// Primary table for this binding; the class handle, ThresholdClass, ThresholdType and the
		/// value() lookup all come from it.
		/// </summary>
		static readonly JniPeerMembers _members_org_jni_zero_CalledByNativeUnchecked = new XAPeerMembers ("org/jni_zero/CalledByNativeUnchecked", typeof (ICalledByNativeUncheckedInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (ICalledByNativeUncheckedInvoker));

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jni_zero']/interface[@name='CheckDiscard']"
	[Register ("org/jni_zero/CheckDiscard", DoNotGenerateAcw=true)]
	internal class ICheckDiscardInvoker : global::Java.Lang.Object, global::Org.Jni_zero.ICheckDiscard {
		/// <summary>
		/// Class handle for org/jni_zero/CheckDiscard, taken from the same table that
		/// ThresholdClass and Value use.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members_org_jni_zero_CheckDiscard.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the CheckDiscard table, so base-class lookups resolve against that Java
			// interface.
			get { return _members_org_jni_zero_CheckDiscard; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern",
			Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_jni_zero_CheckDiscard.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_jni_zero_CheckDiscard.ManagedPeerType; }
		}

		/// <summary>
		/// Same construction as the other invokers: the handle and ownership mode go straight to
		/// Java.Lang.Object.
		/// </summary>
		public ICheckDiscardInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static global::System.Delegate? cb_value_Value_Ljava_lang_String_;
		static global::System.Delegate? GetValueHandler ()
		{
			// Lazily creates the n_Value callback; after the first call the field is no longer
			// null and the same delegate is returned.
			if (cb_value_Value_Ljava_lang_String_ == null)
				cb_value_Value_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Value);

			return cb_value_Value_Ljava_lang_String_;
		}

		/// <summary>
		/// Value() callback for CheckDiscard. The peer is looked up as ICheckDiscard, so the
		/// managed implementation of that interface answers.
		/// </summary>
		static nint n_Value (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICheckDiscard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Value ());
		}

		/// <summary>
		/// Unlike the Annotation-level methods, value() is resolved on the CheckDiscard table, the
		/// type that declares it.
		/// </summary>
		public unsafe string? Value ()
		{
			const string __id = "value.()Ljava/lang/String;";
			var __rm = _members_org_jni_zero_CheckDiscard.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
		static global::System.Delegate? GetAnnotationTypeHandler ()
		{
			if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
				cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);

			return cb_annotationType_AnnotationType_Ljava_lang_Class_;
		}

		static nint n_AnnotationType (nint jnienv, nint native__this)
		{
			// Receiver lookup for annotationType(); the incoming handle stays owned by the Java
			// caller.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICheckDiscard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}

		public unsafe global::Java.Lang.Class? AnnotationType ()
		{
			const string __id = "annotationType.()Ljava/lang/Class;";
			// annotationType() is found through the java/lang/annotation/Annotation table, so the
			// same method ID serves any annotation type.
			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
		static global::System.Delegate? GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Equals_Ljava_lang_Object__Z == null)
				cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);

			return cb_equals_Equals_Ljava_lang_Object__Z;
		}

		static bool n_Equals_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_obj)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICheckDiscard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer)!;
			return __this.Equals (obj);
		}

		/// <summary>
		/// Calls Java equals(Object) on the wrapped CheckDiscard instance, passing one object
		/// argument.
		/// </summary>
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null maps to a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Prevents the argument from being finalized before the native call completes.
				GC.KeepAlive (obj);
			}
		}

		static global::System.Delegate? cb_hashCode_GetHashCode_I;
		static global::System.Delegate? GetGetHashCodeHandler ()
		{
			if (cb_hashCode_GetHashCode_I == null)
				cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);

			return cb_hashCode_GetHashCode_I;
		}

		static int n_GetHashCode (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICheckDiscard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}

		/// <summary>
		/// Java hashCode() via the Annotation table; the int comes back as is.
		/// </summary>
		public unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		static global::System.Delegate? cb_toString_ToString_Ljava_lang_String_;
		static global::System.Delegate? GetToStringHandler ()
		{
			if (cb_toString_ToString_Ljava_lang_String_ == null)
				cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);

			return cb_toString_ToString_Ljava_lang_String_;
		}

		static nint n_ToString (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICheckDiscard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToString ());
		}

		/// <summary>
		/// Java toString() via the Annotation table. GetString consumes the local reference and
		/// returns the managed copy.
		/// </summary>
		public unsafe string? ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ICheckDiscardInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ICheckDiscardInvoker));
		static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (ICheckDiscardInvoker));
		/// <summary>
		/// Table for org/jni_zero/CheckDiscard, the source of the class handle and of the value()
		/// method lookup.
		/// </summary>
		static readonly JniPeerMembers _members_org_jni_zero_CheckDiscard = new XAPeerMembers ("org/jni_zero/CheckDiscard", typeof (ICheckDiscardInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (ICheckDiscardInvoker));

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jni_zero']/interface[@name='JNINamespace']"
	[Register ("org/jni_zero/JNINamespace", DoNotGenerateAcw=true)]
	internal class IJNINamespaceInvoker : global::Java.Lang.Object, global::Org.Jni_zero.IJNINamespace {
		/// <summary>
		/// Class handle for org/jni_zero/JNINamespace, resolved through its member table.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members_org_jni_zero_JNINamespace.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Supplies the JNINamespace table to the base class for member resolution.
			get { return _members_org_jni_zero_JNINamespace; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern",
			Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_org_jni_zero_JNINamespace.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_jni_zero_JNINamespace.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a JNINamespace reference; ownership follows the transfer argument given to the
		/// base constructor.
		/// </summary>
		public IJNINamespaceInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static global::System.Delegate? cb_value_Value_Ljava_lang_String_;
		static global::System.Delegate? GetValueHandler ()
		{
			if (cb_value_Value_Ljava_lang_String_ == null)
				cb_value_Value_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Value);

			return cb_value_Value_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing value() callback for JNINamespace: it gets the managed peer and returns its
		/// string as a new JNI string.
		/// </summary>
		static nint n_Value (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.IJNINamespace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Value ());
		}

		public unsafe string? Value ()
		{
			const string __id = "value.()Ljava/lang/String;";
			// value() is declared on JNINamespace, so its ID is looked up in that table; the other
			// four methods use the Annotation table.
			var __rm = _members_org_jni_zero_JNINamespace.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
		static global::System.Delegate? GetAnnotationTypeHandler ()
		{
			if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
				cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);

			return cb_annotationType_AnnotationType_Ljava_lang_Class_;
		}

		static nint n_AnnotationType (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.IJNINamespace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null result from AnnotationType is passed to ToLocalJniHandle like any other
			// value; a non-null Class yields a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}

		public unsafe global::Java.Lang.Class? AnnotationType ()
		{
			const string __id = "annotationType.()Ljava/lang/Class;";
			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
		static global::System.Delegate? GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Equals_Ljava_lang_Object__Z == null)
				cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);

			return cb_equals_Equals_Ljava_lang_Object__Z;
		}

		static bool n_Equals_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_obj)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.IJNINamespace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer)!;
			return __this.Equals (obj);
		}

		/// <summary>
		/// Invokes Java equals(Object) for a JNINamespace annotation through the Annotation method
		/// table.
		/// </summary>
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Holds obj alive across the JNI call so the handle stays valid.
				GC.KeepAlive (obj);
			}
		}

		static global::System.Delegate? cb_hashCode_GetHashCode_I;
		static global::System.Delegate? GetGetHashCodeHandler ()
		{
			if (cb_hashCode_GetHashCode_I == null)
				cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);

			return cb_hashCode_GetHashCode_I;
		}

		static int n_GetHashCode (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.IJNINamespace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}

		/// <summary>
		/// Java hashCode() through the Annotation table, returned as an int.
		/// </summary>
		public unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		static global::System.Delegate? cb_toString_ToString_Ljava_lang_String_;
		static global::System.Delegate? GetToStringHandler ()
		{
			if (cb_toString_ToString_Ljava_lang_String_ == null)
				cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);

			return cb_toString_ToString_Ljava_lang_String_;
		}

		static nint n_ToString (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.IJNINamespace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToString ());
		}

		public unsafe string? ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (IJNINamespaceInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (IJNINamespaceInvoker));
		static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (IJNINamespaceInvoker));
		/// <summary>
		/// Table for org/jni_zero/JNINamespace, used for the class handle and for the value()
		/// lookup.
		/// </summary>
		static readonly JniPeerMembers _members_org_jni_zero_JNINamespace = new XAPeerMembers ("org/jni_zero/JNINamespace", typeof (IJNINamespaceInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (IJNINamespaceInvoker));

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jni_zero']/interface[@name='JniStaticTestMocker']"
	[Register ("org/jni_zero/JniStaticTestMocker", DoNotGenerateAcw=true)]
	internal class IJniStaticTestMockerInvoker : global::Java.Lang.Object, global::Org.Jni_zero.IJniStaticTestMocker {
		/// <summary>
		/// Class handle for org/jni_zero/JniStaticTestMocker. That type has a single member table,
		/// unlike the annotation invokers.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members_org_jni_zero_JniStaticTestMocker.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the only member table this invoker defines, which every lookup here uses.
			get { return _members_org_jni_zero_JniStaticTestMocker; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern",
			Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Both the threshold handle and the threshold type come from the single
			// JniStaticTestMocker table.
			get { return _members_org_jni_zero_JniStaticTestMocker.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_jni_zero_JniStaticTestMocker.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a JniStaticTestMocker reference, with ownership handled as in the other invokers.
		/// </summary>
		public IJniStaticTestMockerInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for setInstanceForTesting(Object), filled on first use.
		/// </summary>
		static global::System.Delegate? cb_setInstanceForTesting_SetInstanceForTesting_Ljava_lang_Object__V;
		/// <summary>
		/// Creates the callback delegate once with the PPL_V marshal shape (environment, this, one
		/// object argument, no return value) and reuses it afterwards.
		/// </summary>
		static global::System.Delegate? GetSetInstanceForTesting_Ljava_lang_Object_Handler ()
		{
			if (cb_setInstanceForTesting_SetInstanceForTesting_Ljava_lang_Object__V == null)
				cb_setInstanceForTesting_SetInstanceForTesting_Ljava_lang_Object__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInstanceForTesting_Ljava_lang_Object_);

			return cb_setInstanceForTesting_SetInstanceForTesting_Ljava_lang_Object__V;
		}

		/// <summary>
		/// Java-to-managed entry for setInstanceForTesting. It wraps the receiver and the argument
		/// without taking either reference, then calls the managed method; nothing is returned to
		/// Java.
		/// </summary>
		static void n_SetInstanceForTesting_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_instance)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.IJniStaticTestMocker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var instance = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_instance, JniHandleOwnership.DoNotTransfer)!;
			__this.SetInstanceForTesting (instance);
		}

		/// <summary>
		/// Passes one object to Java setInstanceForTesting on the wrapped mocker. The call has a
		/// void return, so nothing comes back.
		/// </summary>
		public unsafe void SetInstanceForTesting (global::Java.Lang.Object? instance)
		{
			const string __id = "setInstanceForTesting.(Ljava/lang/Object;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle, which Java sees as null; otherwise the current
				// handle of the peer is passed.
				__args [0] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				// Uses InvokeAbstractVoidMethod because the JNI signature ends in V; it is
				// resolved on the JniStaticTestMocker table, which declares the method.
				_members_org_jni_zero_JniStaticTestMocker.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps instance reachable until Java has received it, so its handle stays valid
				// throughout the call.
				GC.KeepAlive (instance);
			}
		}

		/// <summary>
		/// The single member table for this invoker. It backs the class handle, the threshold
		/// members and the setInstanceForTesting lookup.
		/// </summary>
		static readonly JniPeerMembers _members_org_jni_zero_JniStaticTestMocker = new XAPeerMembers ("org/jni_zero/JniStaticTestMocker", typeof (IJniStaticTestMockerInvoker));

	}

}
