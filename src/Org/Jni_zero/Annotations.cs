/*
 * Maps Java annotation types from the org.jni_zero package into .NET. Five attribute classes each
 * pair a .NET attribute with a Java annotation name and carry that annotation's value element as a
 * string. Three invoker classes wrap an existing Java object that implements one of the annotation
 * interfaces. Managed calls go out through static JNI peer-member tables, keyed by method name and
 * JNI signature. Static n_ methods take the reverse path: they receive a JNI environment and a
 * Java this, find the managed peer and forward to it. Calls that return an object hand the local
 * reference over with TransferLocalRef, so the receiving conversion owns it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jni_zero
{
	/// <summary>
	/// Links this attribute to the Java annotation named in the Annotation argument; the class has
	/// no behavior and only carries the element value.
	/// </summary>
	[global::Android.Runtime.Annotation ("org.jni_zero.AccessedByNative")]
	public class AccessedByNativeAttribute : global::System.Attribute {
		/// <summary>
		/// Register ties the property to the Java annotation element named value; it is null until
		/// set.
		/// </summary>
		[Register ("value")]
		public string? Value { get; set; }
	}

	/// <summary>
	/// Attribute form of the CalledByNative annotation; the ICalledByNativeInvoker class further
	/// down wraps Java objects of that same annotation type.
	/// </summary>
	[global::Android.Runtime.Annotation ("org.jni_zero.CalledByNative")]
	public class CalledByNativeAttribute : global::System.Attribute {
		[Register ("value")]
		public string? Value { get; set; }
	}

	/// <summary>
	/// Attribute form of CalledByNativeForTesting, paired with ICalledByNativeForTestingInvoker
	/// below.
	/// </summary>
	[global::Android.Runtime.Annotation ("org.jni_zero.CalledByNativeForTesting")]
	public class CalledByNativeForTestingAttribute : global::System.Attribute {
		[Register ("value")]
		public string? Value { get; set; }
	}

	/// <summary>
	/// Attribute form of CalledByNativeUnchecked, with the same single value element mapping.
	/// </summary>
	[global::Android.Runtime.Annotation ("org.jni_zero.CalledByNativeUnchecked")]
	public class CalledByNativeUncheckedAttribute : global::System.Attribute {
		[Register ("value")]
		public string? Value { get; set; }
	}

	/// <summary>
	/// Attribute form of CheckDiscard; the value element is again bound through Register.
	/// </summary>
	[global::Android.Runtime.Annotation ("org.jni_zero.CheckDiscard")]
	public class CheckDiscardAttribute : global::System.Attribute {
		[Register ("value")]
		public string? Value { get; set; }
	}

	#region icalledbynativeinvoker

	/// <summary>
	/// DoNotGenerateAcw = true stops the binding tools from emitting a Java callable wrapper for
	/// this class, because the Java type exists already. Instances are built around existing Java
	/// handles through the constructor below.
	/// </summary>
	[Register ("org/jni_zero/CalledByNative", DoNotGenerateAcw = true)]
	internal class ICalledByNativeInvoker : global::Java.Lang.Object, global::Org.Jni_zero.ICalledByNative {
		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ICalledByNativeInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ICalledByNativeInvoker));
		/// <summary>
		/// Table for members that Java declares on java.lang.annotation.Annotation: annotationType,
		/// equals, hashCode and toString. These are looked up here rather than on the specific
		/// annotation type.
		/// </summary>
		static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (ICalledByNativeInvoker));
		/// <summary>
		/// Table for the annotation type itself; it backs value() and the JniPeerMembers,
		/// ThresholdClass and ThresholdType properties.
		/// </summary>
		static readonly JniPeerMembers _members_org_jni_zero_CalledByNative = new XAPeerMembers ("org/jni_zero/CalledByNative", typeof (ICalledByNativeInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (ICalledByNativeInvoker));

		/// <summary>
		/// Raw JNI class handle of org/jni_zero/CalledByNative, read from the peer table's type.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_org_jni_zero_CalledByNative.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the peer table to use for this instance; the two
		/// attributes hide this plumbing from the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_jni_zero_CalledByNative; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are read by the base class. Both come from the same
		/// table, so they always describe the same Java class and its managed peer type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_jni_zero_CalledByNative.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_jni_zero_CalledByNative.ManagedPeerType; }
		}

		/// <summary>
		/// transfer tells the base how to treat handle. DoNotTransfer makes it take its own
		/// reference and leave the caller's alone. TransferLocalRef or TransferGlobalRef hand
		/// ownership over, so the base releases the original.
		/// </summary>
		public unsafe ICalledByNativeInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate for value(); it stays null until GetValueHandler first runs.
		/// </summary>
		static Delegate? cb_value_Value_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate for n_Value on the first call and returns the cached one
		/// afterwards, so each later request gets the same instance.
		/// </summary>
		static Delegate GetValueHandler ()
		{
			if (cb_value_Value_Ljava_lang_String_ == null)
				cb_value_Value_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Value);
			return cb_value_Value_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls value() on this object. It resolves the managed peer for the
		/// Java this without taking ownership, because Java still owns that reference. It calls
		/// Value and returns a new Java string local reference built from the result.
		/// </summary>
		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jni_zero.ICalledByNative __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICalledByNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Value ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java value() method on the wrapped object. The local reference in __rm is
		/// passed to GetString with TransferLocalRef, which reads the characters and deletes that
		/// reference, so repeated calls do not pile up local references.
		/// </summary>
		public unsafe string? Value ()
		{
			// The format is method name, a dot, then the JNI signature. ()Ljava/lang/String; means
			// no arguments and a java.lang.String result.
			const string __id = "value.()Ljava/lang/String;";

			var __rm = _members_org_jni_zero_CalledByNative.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
				cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType_AnnotationType_Ljava_lang_Class_;
		}

		/// <summary>
		/// ToLocalJniHandle creates a fresh local reference for the returned Class, which is the
		/// form Java expects back from a native method.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jni_zero.ICalledByNative __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICalledByNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// annotationType is looked up in the Annotation table. GetObject with TransferLocalRef
		/// wraps the result in a Class peer that takes over the local reference.
		/// </summary>
		public unsafe global::Java.Lang.Class? AnnotationType ()
		{
			const string __id = "annotationType.()Ljava/lang/Class;";

			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Equals_Ljava_lang_Object__Z == null)
				cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Equals_Ljava_lang_Object__Z;
		}

		/// <summary>
		/// Both handles stay owned by Java (DoNotTransfer). A zero native_obj, which is Java null,
		/// comes out of GetObject as a null obj.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Org.Jni_zero.ICalledByNative __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICalledByNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends obj as the single JNI argument and returns the Java equals result unchanged. For
		/// example, Equals(null) sends one argument with handle IntPtr.Zero, which Java sees as
		/// null.
		/// </summary>
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				// One stack slot is enough for the single argument; it only has to live for this
				// synchronous call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps obj reachable until the Java call returns. Without it, the GC could
				// collect obj after its Handle was read, and the handle could be released while
				// Java is still using it.
				global::System.GC.KeepAlive (obj);
			}
		}

		static Delegate? cb_hashCode_GetHashCode_I;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode_GetHashCode_I == null)
				cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode_GetHashCode_I;
		}

		/// <summary>
		/// Java's hashCode() reaches the managed peer here; the int goes back as is, with no
		/// reference to manage.
		/// </summary>
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jni_zero.ICalledByNative __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICalledByNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The hash is fetched from Java on every call and is not cached. A primitive int result
		/// needs no reference cleanup.
		/// </summary>
		public unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";

			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_toString_ToString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString_ToString_Ljava_lang_String_ == null)
				cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString_ToString_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns a new Java string local reference for the managed ToString result.
		/// </summary>
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jni_zero.ICalledByNative __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICalledByNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like Value, but looks the method up in the Annotation table, since toString comes
		/// from the general annotation interface.
		/// </summary>
		public unsafe string? ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";

			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	#endregion

	#region icalledbynativefortestinginvoker

	/// <summary>
	/// Invoker bound to org/jni_zero/CalledByNativeForTesting. Its members mirror the
	/// CalledByNative invoker above; only the peer tables and the interface type differ.
	/// </summary>
	[Register ("org/jni_zero/CalledByNativeForTesting", DoNotGenerateAcw = true)]
	internal class ICalledByNativeForTestingInvoker : global::Java.Lang.Object, global::Org.Jni_zero.ICalledByNativeForTesting {
		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ICalledByNativeForTestingInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ICalledByNativeForTestingInvoker));
		static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (ICalledByNativeForTestingInvoker));
		/// <summary>
		/// Peer table for the testing annotation type; value() and the three peer-type overrides
		/// read it.
		/// </summary>
		static readonly JniPeerMembers _members_org_jni_zero_CalledByNativeForTesting = new XAPeerMembers ("org/jni_zero/CalledByNativeForTesting", typeof (ICalledByNativeForTestingInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (ICalledByNativeForTestingInvoker));

		/// <summary>
		/// JNI class handle of org/jni_zero/CalledByNativeForTesting.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_org_jni_zero_CalledByNativeForTesting.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the base class at the testing annotation's peer table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_jni_zero_CalledByNativeForTesting; }
		}

		/// <summary>
		/// Threshold class and type both come from the testing annotation's table, so they stay
		/// consistent with each other.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_jni_zero_CalledByNativeForTesting.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_jni_zero_CalledByNativeForTesting.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle; transfer decides whether the base copies or adopts that
		/// reference.
		/// </summary>
		public unsafe ICalledByNativeForTestingInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		static Delegate? cb_value_Value_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the wrapped n_Value delegate once and hands out the cached copy on later
		/// calls.
		/// </summary>
		static Delegate GetValueHandler ()
		{
			if (cb_value_Value_Ljava_lang_String_ == null)
				cb_value_Value_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Value);
			return cb_value_Value_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's value() call arrives here. The Java this is resolved as ICalledByNativeForTesting
		/// without taking ownership, and the string result goes back as a new Java string.
		/// </summary>
		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jni_zero.ICalledByNativeForTesting __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICalledByNativeForTesting> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Value ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound value() call. GetString consumes the returned local reference through
		/// TransferLocalRef.
		/// </summary>
		public unsafe string? Value ()
		{
			const string __id = "value.()Ljava/lang/String;";

			var __rm = _members_org_jni_zero_CalledByNativeForTesting.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
				cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType_AnnotationType_Ljava_lang_Class_;
		}

		/// <summary>
		/// The returned Class is passed back to Java as a newly created local reference.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jni_zero.ICalledByNativeForTesting __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICalledByNativeForTesting> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The Class result is wrapped by GetObject, which takes over the local reference.
		/// </summary>
		public unsafe global::Java.Lang.Class? AnnotationType ()
		{
			const string __id = "annotationType.()Ljava/lang/Class;";

			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Equals_Ljava_lang_Object__Z == null)
				cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Equals_Ljava_lang_Object__Z;
		}

		/// <summary>
		/// Both incoming handles remain Java's; a null native_obj yields a null obj.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Org.Jni_zero.ICalledByNativeForTesting __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICalledByNativeForTesting> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		/// <summary>
		/// A null obj goes out as a zero handle; the finally block keeps obj alive until Java has
		/// finished with it.
		/// </summary>
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		static Delegate? cb_hashCode_GetHashCode_I;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode_GetHashCode_I == null)
				cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode_GetHashCode_I;
		}

		/// <summary>
		/// Forwards Java's hashCode() to the managed peer and returns the int directly.
		/// </summary>
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jni_zero.ICalledByNativeForTesting __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICalledByNativeForTesting> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The int result is returned as is, with no reference to release.
		/// </summary>
		public unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";

			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_toString_ToString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString_ToString_Ljava_lang_String_ == null)
				cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString_ToString_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed ToString result is sent back to Java as a new string local reference.
		/// </summary>
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jni_zero.ICalledByNativeForTesting __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.ICalledByNativeForTesting> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// toString is looked up in the Annotation table; GetString then frees the returned local
		/// reference.
		/// </summary>
		public unsafe string? ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";

			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	#endregion

	#region iaccessedbynativeinvoker

	/// <summary>
	/// Invoker for org/jni_zero/AccessedByNative, built the same way. It has one peer table per JNI
	/// type, a cached delegate and n_ callback for each Java method, and a managed method that
	/// calls out by name and signature.
	/// </summary>
	[Register ("org/jni_zero/AccessedByNative", DoNotGenerateAcw = true)]
	internal class IAccessedByNativeInvoker : global::Java.Lang.Object, global::Org.Jni_zero.IAccessedByNative {
		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (IAccessedByNativeInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (IAccessedByNativeInvoker));
		static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (IAccessedByNativeInvoker));
		/// <summary>
		/// Peer table for AccessedByNative; value() and the peer-type overrides use it.
		/// </summary>
		static readonly JniPeerMembers _members_org_jni_zero_AccessedByNative = new XAPeerMembers ("org/jni_zero/AccessedByNative", typeof (IAccessedByNativeInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (IAccessedByNativeInvoker));

		/// <summary>
		/// JNI class handle of org/jni_zero/AccessedByNative.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_org_jni_zero_AccessedByNative.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the AccessedByNative peer table to the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_jni_zero_AccessedByNative; }
		}

		/// <summary>
		/// Both threshold properties come from one table, so class and type match.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_org_jni_zero_AccessedByNative.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_jni_zero_AccessedByNative.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts or copies the given Java reference according to transfer.
		/// </summary>
		public unsafe IAccessedByNativeInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		static Delegate? cb_value_Value_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped n_Value delegate on first use and reuses it afterwards.
		/// </summary>
		static Delegate GetValueHandler ()
		{
			if (cb_value_Value_Ljava_lang_String_ == null)
				cb_value_Value_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Value);
			return cb_value_Value_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the Java this as IAccessedByNative without taking ownership, then returns its
		/// Value as a new Java string.
		/// </summary>
		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jni_zero.IAccessedByNative __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.IAccessedByNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Value ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls value() on the wrapped Java object; TransferLocalRef lets GetString delete the
		/// returned local reference.
		/// </summary>
		public unsafe string? Value ()
		{
			const string __id = "value.()Ljava/lang/String;";

			var __rm = _members_org_jni_zero_AccessedByNative.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
				cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType_AnnotationType_Ljava_lang_Class_;
		}

		/// <summary>
		/// A fresh local reference to the returned Class is what Java receives.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jni_zero.IAccessedByNative __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.IAccessedByNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// GetObject takes over the returned local reference when it wraps it as a Class.
		/// </summary>
		public unsafe global::Java.Lang.Class? AnnotationType ()
		{
			const string __id = "annotationType.()Ljava/lang/Class;";

			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Equals_Ljava_lang_Object__Z == null)
				cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Equals_Ljava_lang_Object__Z;
		}

		/// <summary>
		/// Handles stay owned by Java; a zero native_obj becomes a null obj before Equals runs.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Org.Jni_zero.IAccessedByNative __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.IAccessedByNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		/// <summary>
		/// Null obj is encoded as IntPtr.Zero; the Java boolean result is returned unchanged.
		/// </summary>
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Holds obj reachable until the JNI call has returned, so its handle stays valid
				// throughout.
				global::System.GC.KeepAlive (obj);
			}
		}

		static Delegate? cb_hashCode_GetHashCode_I;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode_GetHashCode_I == null)
				cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode_GetHashCode_I;
		}

		/// <summary>
		/// Java's hashCode() is answered by the managed peer's GetHashCode.
		/// </summary>
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jni_zero.IAccessedByNative __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.IAccessedByNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The primitive result needs no reference cleanup and is fetched anew on each call.
		/// </summary>
		public unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";

			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_toString_ToString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString_ToString_Ljava_lang_String_ == null)
				cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString_ToString_Ljava_lang_String_;
		}

		/// <summary>
		/// Builds a new Java string from the managed ToString result for the Java caller.
		/// </summary>
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jni_zero.IAccessedByNative __this = global::Java.Lang.Object.GetObject<global::Org.Jni_zero.IAccessedByNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up in the Annotation table like the other general methods; the returned local
		/// reference is consumed by GetString.
		/// </summary>
		public unsafe string? ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";

			var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	#endregion
}
