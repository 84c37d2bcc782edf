/*
 * Exposes the Java interface org.webrtc.EglBase10 and its nested Context and EglConnection
 * interfaces to .NET, with invoker classes that stand in for Java objects known only by interface.
 * Calls run both ways. A managed property or method on an invoker looks up the Java method by name
 * and JNI signature and invokes it on the wrapped Java object. Each n_ method is the entry point
 * Java uses to call into a .NET object that implements one of these interfaces. The Register
 * attributes join the two paths by naming the Java type, the invoker class and, for each getter,
 * the handler method that builds the callback delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WebRtc.Android {
	/// <summary>
	/// Maps this interface to the Java type org/webrtc/EglBase10; the third argument names the
	/// invoker class the runtime uses to wrap a Java object that is known only as an EglBase10.
	/// </summary>
	[global::Android.Runtime.Register ("org/webrtc/EglBase10", "", "WebRtc.Android.IEglBase10Invoker")]
	public interface IEglBase10 : global::WebRtc.Android.IEglBase, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {


		/// <summary>
		/// DoNotGenerateAcw=true stops an Android callable wrapper from being emitted for this
		/// invoker, because the Java type EglBase10$Context already exists and the invoker only
		/// wraps instances of it.
		/// </summary>
		[global::Android.Runtime.Register ("org/webrtc/EglBase10$Context", DoNotGenerateAcw=true)]
		internal class IContextInvoker : global::Java.Lang.Object, global::WebRtc.Android.IEglBase10.IContext {

			/// <summary>
			/// Member table for the base Java interface EglBase$Context; NativeEglContext resolves
			/// getNativeEglContext through it, since IEglBase10.IContext does not declare that
			/// getter itself.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_org_webrtc_EglBase_Context = new global::Android.Runtime.XAPeerMembers ("org/webrtc/EglBase$Context", typeof (IContextInvoker));
			/// <summary>
			/// Member table for EglBase10$Context; RawContext and the type-identity overrides below
			/// resolve against this class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_org_webrtc_EglBase10_Context = new global::Android.Runtime.XAPeerMembers ("org/webrtc/EglBase10$Context", typeof (IContextInvoker));

			/// <summary>
			/// Global JNI class handle for EglBase10$Context, taken from the same member table that
			/// the instance calls use.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members_org_webrtc_EglBase10_Context.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'source' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.",
				Justification = "_members.JniPeerType is required since it's an unreferenced type. Since this is a Java.Lang.Object subclass, 'GetUninitializedObject' is required. This scenario is expected to be safe.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returning the EglBase10$Context table makes the Java.Lang.Object base class
				// resolve members against that Java class, not against java/lang/Object.
				get {
					return _members_org_webrtc_EglBase10_Context;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'source' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.",
				Justification = "_members.JniPeerType is required since it's an unreferenced type. Since this is a Java.Lang.Object subclass, 'GetUninitializedObject' is required. This scenario is expected to be safe.")]
			protected override IntPtr ThresholdClass {
				// Class handle that the base class compares against when choosing how to dispatch
				// calls; here it is the EglBase10$Context class.
				get { return _members_org_webrtc_EglBase10_Context.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'source' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.",
				Justification = "_members.JniPeerType is required since it's an unreferenced type. Since this is a Java.Lang.Object subclass, 'GetUninitializedObject' is required. This scenario is expected to be safe.")]
			protected override global::System.Type ThresholdType {
				// Managed counterpart of ThresholdClass, the type recorded as the peer of
				// EglBase10$Context.
				get { return _members_org_webrtc_EglBase10_Context.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer states whether this wrapper takes
			/// ownership of the handle or leaves it with the caller.
			/// </summary>
			public IContextInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Caches the JNI callback delegate for getRawContext so it is built at most once per
			/// process in the normal case.
			/// </summary>
			static Delegate? cb_getRawContext_GetRawContext_Ljavax_microedition_khronos_egl_EGLContext_;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on IContext.RawContext; the runtime calls it when a
			/// .NET class implementing IContext is registered, so Java calls to getRawContext reach
			/// n_GetRawContext.
			/// </summary>
			static Delegate GetGetRawContextHandler ()
			{
				// The null check is not locked, so two racing threads can each build a delegate;
				// one is kept, and both wrap the same static method.
				if (cb_getRawContext_GetRawContext_Ljavax_microedition_khronos_egl_EGLContext_ == null)
					cb_getRawContext_GetRawContext_Ljavax_microedition_khronos_egl_EGLContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRawContext);
				return cb_getRawContext_GetRawContext_Ljavax_microedition_khronos_egl_EGLContext_;
			}

			[global::System.Security.SecuritySafeCritical]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Suppress Java.Interop interop warning",
				Scope = "member", Target = "?")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050", Justification = "Suppress AOT code generation warning from Java.Interop interop",
				Scope = "member", Target = "?")]
			static IntPtr n_GetRawContext (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because native__this belongs to the current JNI call frame; the
				// wrapper must not delete it, and the lookup returns the managed object already
				// bound to that Java instance.
				global::WebRtc.Android.IEglBase10.IContext __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase10.IContext> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Java expects a JNI reference as the return value, so the managed EGLContext is
				// turned into a new local reference that the Java caller then owns.
				return JNIEnv.ToLocalJniHandle (__this.RawContext);
			}
#pragma warning restore 0169

			public unsafe global::Javax.Microedition.Khronos.Egl.EGLContext RawContext {
				get {
					// The id is the Java method name, a dot, then its JNI descriptor: no
					// parameters, returning a javax.microedition.khronos.egl.EGLContext object.
					const string __id = "getRawContext.()Ljavax/microedition/khronos/egl/EGLContext;";

					// Invokes the method virtually on the wrapped Java object through the
					// EglBase10$Context table; the result is a local JNI reference.
					var __rm = _members_org_webrtc_EglBase10_Context.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef hands that local reference to the returned wrapper, which
					// releases it, so repeated reads do not pile up local references; the ! only
					// silences the nullability warning and performs no check.
					return global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.EGLContext> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Cached callback delegate for getNativeEglContext, created lazily by the handler
			/// method below.
			/// </summary>
			static Delegate? cb_getNativeEglContext_GetNativeEglContext_J;
#pragma warning disable 0169
			/// <summary>
			/// Same lazy pattern as GetGetRawContextHandler; because IEglBase10.IContext does not
			/// declare NativeEglContext, the Register attribute that names this handler must sit on
			/// the inherited declaration.
			/// </summary>
			static Delegate GetGetNativeEglContextHandler ()
			{
				if (cb_getNativeEglContext_GetNativeEglContext_J == null)
					cb_getNativeEglContext_GetNativeEglContext_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNativeEglContext);
				return cb_getNativeEglContext_GetNativeEglContext_J;
			}

			[global::System.Security.SecuritySafeCritical]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Suppress Java.Interop interop warning",
				Scope = "member", Target = "?")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050", Justification = "Suppress AOT code generation warning from Java.Interop interop",
				Scope = "member", Target = "?")]
			static long n_GetNativeEglContext (IntPtr jnienv, IntPtr native__this)
			{
				global::WebRtc.Android.IEglBase10.IContext __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase10.IContext> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// A Java long maps straight to a C# long, so the value is returned as-is with no
				// reference conversion.
				return __this.NativeEglContext;
			}
#pragma warning restore 0169

			public unsafe long NativeEglContext {
				get {
					// The descriptor "()J" means no parameters and a Java long result.
					const string __id = "getNativeEglContext.()J";

					// Looked up through the EglBase$Context table rather than EglBase10$Context;
					// the call still dispatches virtually to whatever class the Java object really
					// is.
					return _members_org_webrtc_EglBase_Context.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				}
			}

		}

		/// <summary>
		/// Invoker for Java objects typed as EglBase10$EglConnection; it forwards the four EGL
		/// getters and the reference-counting pair to the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("org/webrtc/EglBase10$EglConnection", DoNotGenerateAcw=true)]
		internal class IEglConnectionInvoker : global::Java.Lang.Object, global::WebRtc.Android.IEglBase10.IEglConnection {

			/// <summary>
			/// Three member tables because the methods come from three Java interfaces: this one
			/// holds the base EglBase$EglConnection type.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_org_webrtc_EglBase_EglConnection = new global::Android.Runtime.XAPeerMembers ("org/webrtc/EglBase$EglConnection", typeof (IEglConnectionInvoker));
			/// <summary>
			/// Table for EglBase10$EglConnection, used by Config, Context, Display and Egl and by
			/// the type-identity overrides.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_org_webrtc_EglBase10_EglConnection = new global::Android.Runtime.XAPeerMembers ("org/webrtc/EglBase10$EglConnection", typeof (IEglConnectionInvoker));
			/// <summary>
			/// Table for org/webrtc/RefCounted, which Retain and Release go through because
			/// IEglConnection takes them from IRefCounted.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_org_webrtc_RefCounted = new global::Android.Runtime.XAPeerMembers ("org/webrtc/RefCounted", typeof (IEglConnectionInvoker));

			static IntPtr java_class_ref {
				get {
					return _members_org_webrtc_EglBase10_EglConnection.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'source' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.",
				Justification = "_members.JniPeerType is required since it's an unreferenced type. Since this is a Java.Lang.Object subclass, 'GetUninitializedObject' is required. This scenario is expected to be safe.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					// Resolves members against EglBase10$EglConnection, as the Context invoker
					// does for its own class.
					return _members_org_webrtc_EglBase10_EglConnection;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'source' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.",
				Justification = "_members.JniPeerType is required since it's an unreferenced type. Since this is a Java.Lang.Object subclass, 'GetUninitializedObject' is required. This scenario is expected to be safe.")]
			protected override IntPtr ThresholdClass {
				get { return _members_org_webrtc_EglBase10_EglConnection.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'source' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.",
				Justification = "_members.JniPeerType is required since it's an unreferenced type. Since this is a Java.Lang.Object subclass, 'GetUninitializedObject' is required. This scenario is expected to be safe.")]
			protected override global::System.Type ThresholdType {
				get { return _members_org_webrtc_EglBase10_EglConnection.ManagedPeerType; }
			}

			/// <summary>
			/// Same ownership rule as the Context invoker: transfer decides whether this wrapper
			/// owns handle.
			/// </summary>
			public IEglConnectionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			static Delegate? cb_getConfig_GetConfig_Ljavax_microedition_khronos_egl_EGLConfig_;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on IEglConnection.Config and builds the getConfig
			/// callback delegate on first use.
			/// </summary>
			static Delegate GetGetConfigHandler ()
			{
				if (cb_getConfig_GetConfig_Ljavax_microedition_khronos_egl_EGLConfig_ == null)
					cb_getConfig_GetConfig_Ljavax_microedition_khronos_egl_EGLConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfig);
				return cb_getConfig_GetConfig_Ljavax_microedition_khronos_egl_EGLConfig_;
			}

			[global::System.Security.SecuritySafeCritical]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Suppress Java.Interop interop warning",
				Scope = "member", Target = "?")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050", Justification = "Suppress AOT code generation warning from Java.Interop interop",
				Scope = "member", Target = "?")]
			static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
			{
				// Recovers the .NET implementation behind the Java this without taking ownership
				// of the call-frame reference.
				global::WebRtc.Android.IEglBase10.IEglConnection __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase10.IEglConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The EGLConfig from the .NET implementation is returned to Java as a fresh local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.Config);
			}
#pragma warning restore 0169

			public unsafe global::Javax.Microedition.Khronos.Egl.EGLConfig Config {
				get {
					// Descriptor for a no-argument method returning
					// javax.microedition.khronos.egl.EGLConfig.
					const string __id = "getConfig.()Ljavax/microedition/khronos/egl/EGLConfig;";

					var __rm = _members_org_webrtc_EglBase10_EglConnection.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The wrapper takes the local reference from the call, the same ownership rule
					// as RawContext.
					return global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.EGLConfig> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			static Delegate? cb_getContext_GetContext_Ljavax_microedition_khronos_egl_EGLContext_;
#pragma warning disable 0169
			/// <summary>
			/// Handler for getContext, named by the Register attribute on IEglConnection.Context.
			/// </summary>
			static Delegate GetGetContextHandler ()
			{
				if (cb_getContext_GetContext_Ljavax_microedition_khronos_egl_EGLContext_ == null)
					cb_getContext_GetContext_Ljavax_microedition_khronos_egl_EGLContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
				return cb_getContext_GetContext_Ljavax_microedition_khronos_egl_EGLContext_;
			}

			[global::System.Security.SecuritySafeCritical]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Suppress Java.Interop interop warning",
				Scope = "member", Target = "?")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050", Justification = "Suppress AOT code generation warning from Java.Interop interop",
				Scope = "member", Target = "?")]
			static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
			{
				global::WebRtc.Android.IEglBase10.IEglConnection __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase10.IEglConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Java receives a new local reference to the EGLContext held by the .NET
				// implementation.
				return JNIEnv.ToLocalJniHandle (__this.Context);
			}
#pragma warning restore 0169

			public unsafe global::Javax.Microedition.Khronos.Egl.EGLContext Context {
				get {
					const string __id = "getContext.()Ljavax/microedition/khronos/egl/EGLContext;";

					// Calls getContext on the wrapped Java connection; the result is read through
					// the EglBase10$EglConnection table.
					var __rm = _members_org_webrtc_EglBase10_EglConnection.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.EGLContext> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			static Delegate? cb_getDisplay_GetDisplay_Ljavax_microedition_khronos_egl_EGLDisplay_;
#pragma warning disable 0169
			/// <summary>
			/// Handler for getDisplay, built once and cached in the field above.
			/// </summary>
			static Delegate GetGetDisplayHandler ()
			{
				if (cb_getDisplay_GetDisplay_Ljavax_microedition_khronos_egl_EGLDisplay_ == null)
					cb_getDisplay_GetDisplay_Ljavax_microedition_khronos_egl_EGLDisplay_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplay);
				return cb_getDisplay_GetDisplay_Ljavax_microedition_khronos_egl_EGLDisplay_;
			}

			[global::System.Security.SecuritySafeCritical]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Suppress Java.Interop interop warning",
				Scope = "member", Target = "?")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050", Justification = "Suppress AOT code generation warning from Java.Interop interop",
				Scope = "member", Target = "?")]
			static IntPtr n_GetDisplay (IntPtr jnienv, IntPtr native__this)
			{
				global::WebRtc.Android.IEglBase10.IEglConnection __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase10.IEglConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Converts the managed EGLDisplay to a local reference for the Java caller.
				return JNIEnv.ToLocalJniHandle (__this.Display);
			}
#pragma warning restore 0169

			public unsafe global::Javax.Microedition.Khronos.Egl.EGLDisplay Display {
				get {
					const string __id = "getDisplay.()Ljavax/microedition/khronos/egl/EGLDisplay;";

					var __rm = _members_org_webrtc_EglBase10_EglConnection.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned EGLDisplay reference and takes ownership of it.
					return global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.EGLDisplay> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			static Delegate? cb_getEgl_GetEgl_Ljavax_microedition_khronos_egl_EGL10_;
#pragma warning disable 0169
			/// <summary>
			/// Handler for getEgl, named by the Register attribute on IEglConnection.Egl.
			/// </summary>
			static Delegate GetGetEglHandler ()
			{
				if (cb_getEgl_GetEgl_Ljavax_microedition_khronos_egl_EGL10_ == null)
					cb_getEgl_GetEgl_Ljavax_microedition_khronos_egl_EGL10_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEgl);
				return cb_getEgl_GetEgl_Ljavax_microedition_khronos_egl_EGL10_;
			}

			[global::System.Security.SecuritySafeCritical]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Suppress Java.Interop interop warning",
				Scope = "member", Target = "?")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050", Justification = "Suppress AOT code generation warning from Java.Interop interop",
				Scope = "member", Target = "?")]
			static IntPtr n_GetEgl (IntPtr jnienv, IntPtr native__this)
			{
				global::WebRtc.Android.IEglBase10.IEglConnection __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase10.IEglConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Egl);
			}
#pragma warning restore 0169

			/// <summary>
			/// The Java method returns the EGL10 interface, so the result is wrapped as IEGL10;
			/// requesting an interface type lets the runtime pick a matching invoker for whatever
			/// Java class comes back.
			/// </summary>
			public unsafe global::Javax.Microedition.Khronos.Egl.IEGL10 Egl {
				get {
					const string __id = "getEgl.()Ljavax/microedition/khronos/egl/EGL10;";

					var __rm = _members_org_webrtc_EglBase10_EglConnection.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef again keeps the local reference count flat across repeated
					// reads.
					return global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.IEGL10> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			static Delegate? cb_release_Release_V;
#pragma warning disable 0169
			/// <summary>
			/// Handler that lets Java call release() on a .NET implementation of this interface.
			/// </summary>
			static Delegate GetReleaseHandler ()
			{
				if (cb_release_Release_V == null)
					cb_release_Release_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
				return cb_release_Release_V;
			}

			[global::System.Security.SecuritySafeCritical]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Suppress Java.Interop interop warning",
				Scope = "member", Target = "?")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050", Justification = "Suppress AOT code generation warning from Java.Interop interop",
				Scope = "member", Target = "?")]
			static void n_Release (IntPtr jnienv, IntPtr native__this)
			{
				global::WebRtc.Android.IEglBase10.IEglConnection __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase10.IEglConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Forwards Java's release() call to the managed Release of the bound object; any
				// counting is left to that implementation.
				__this.Release ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards release() to the wrapped Java object; how the count changes and what
			/// happens at zero depend on the Java implementation.
			/// </summary>
			public unsafe void Release ()
			{
				// Descriptor "()V": no parameters, no return value.
				const string __id = "release.()V";

				// Resolved through the RefCounted table, since release is declared on
				// org/webrtc/RefCounted rather than on the EGL connection interfaces.
				_members_org_webrtc_RefCounted.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			static Delegate? cb_retain_Retain_V;
#pragma warning disable 0169
			/// <summary>
			/// Handler for retain(), built lazily with the same unlocked check as the other
			/// handlers.
			/// </summary>
			static Delegate GetRetainHandler ()
			{
				if (cb_retain_Retain_V == null)
					cb_retain_Retain_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Retain);
				return cb_retain_Retain_V;
			}

			[global::System.Security.SecuritySafeCritical]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Suppress Java.Interop interop warning",
				Scope = "member", Target = "?")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050", Justification = "Suppress AOT code generation warning from Java.Interop interop",
				Scope = "member", Target = "?")]
			static void n_Retain (IntPtr jnienv, IntPtr native__this)
			{
				global::WebRtc.Android.IEglBase10.IEglConnection __this = global::Java.Lang.Object.GetObject<global::WebRtc.Android.IEglBase10.IEglConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Passes Java's retain() through to the managed Retain of the bound object.
				__this.Retain ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards retain() to the Java object; callers are expected to pair each Retain with
			/// a Release.
			/// </summary>
			public unsafe void Retain ()
			{
				const string __id = "retain.()V";

				// Also goes through the RefCounted table, for the same reason as Release.
				_members_org_webrtc_RefCounted.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

		}

		/// <summary>
		/// Links this interface to EglBase10$Context and names IContextInvoker, using a slash for
		/// the nested type, as the wrapper for Java instances.
		/// </summary>
		[global::Android.Runtime.Register ("org/webrtc/EglBase10$Context", "", "WebRtc.Android.IEglBase10/IContextInvoker")]
		public interface IContext : global::WebRtc.Android.IEglBase.IContext, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// Adds the raw EGL10 context to the base context interface; NativeEglContext comes
			/// from IEglBase.IContext.
			/// </summary>
			global::Javax.Microedition.Khronos.Egl.EGLContext RawContext {
				// The three strings give the Java name, the JNI signature and the handler method
				// with its declaring type and assembly, which the runtime uses to bind the Java
				// callback.
				[global::Android.Runtime.Register ("getRawContext", "()Ljavax/microedition/khronos/egl/EGLContext;", "GetGetRawContextHandler:WebRtc.Android.IEglBase10/IContextInvoker, WebRtc.Android")]
				get;
			}

		}

		/// <summary>
		/// Links this interface to EglBase10$EglConnection and picks IEglConnectionInvoker as its
		/// wrapper; IRefCounted brings in Retain and Release.
		/// </summary>
		[global::Android.Runtime.Register ("org/webrtc/EglBase10$EglConnection", "", "WebRtc.Android.IEglBase10/IEglConnectionInvoker")]
		public interface IEglConnection : global::WebRtc.Android.IEglBase.IEglConnection, global::WebRtc.Android.IRefCounted, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// EGL configuration of this connection, read from Java through getConfig.
			/// </summary>
			global::Javax.Microedition.Khronos.Egl.EGLConfig Config {
				[global::Android.Runtime.Register ("getConfig", "()Ljavax/microedition/khronos/egl/EGLConfig;", "GetGetConfigHandler:WebRtc.Android.IEglBase10/IEglConnectionInvoker, WebRtc.Android")]
				get;
			}

			/// <summary>
			/// EGL context of this connection, read from Java through getContext.
			/// </summary>
			global::Javax.Microedition.Khronos.Egl.EGLContext Context {
				[global::Android.Runtime.Register ("getContext", "()Ljavax/microedition/khronos/egl/EGLContext;", "GetGetContextHandler:WebRtc.Android.IEglBase10/IEglConnectionInvoker, WebRtc.Android")]
				get;
			}

			/// <summary>
			/// EGL display of this connection, read from Java through getDisplay.
			/// </summary>
			global::Javax.Microedition.Khronos.Egl.EGLDisplay Display {
				[global::Android.Runtime.Register ("getDisplay", "()Ljavax/microedition/khronos/egl/EGLDisplay;", "GetGetDisplayHandler:WebRtc.Android.IEglBase10/IEglConnectionInvoker, WebRtc.Android")]
				get;
			}

			/// <summary>
			/// EGL10 entry object of this connection; its handler string names GetGetEglHandler on
			/// the invoker.
			/// </summary>
			global::Javax.Microedition.Khronos.Egl.IEGL10 Egl {
				[global::Android.Runtime.Register ("getEgl", "()Ljavax/microedition/khronos/egl/EGL10;", "GetGetEglHandler:WebRtc.Android.IEglBase10/IEglConnectionInvoker, WebRtc.Android")]
				get;
			}

		}
	}
}
