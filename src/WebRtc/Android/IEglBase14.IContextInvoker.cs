/*
 * Wraps Java objects that implement org/webrtc/EglBase14$Context so managed code can call them,
 * and lets managed implementations answer calls from Java. The managed getters call the abstract
 * Java methods through the peer-member tables. The static n_ methods work the other way: each
 * turns the Java receiver into its managed object and returns that object's property. The handler
 * methods build these callback delegates lazily and cache them in static fields.
 */
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using System;

namespace WebRtc.Android {
	
	[global::Android.Runtime.RegisterAttribute ("org/webrtc/EglBase14", "", "WebRtc.Android.IEglBase14Invoker")]
	public partial interface IEglBase14 : IEglBase, IJavaObject, IDisposable, IJavaPeerable {
		
		[global::Android.Runtime.RegisterAttribute ("org/webrtc/EglBase14$Context", DoNotGenerateAcw=true)]
		internal class IContextInvoker : global::Java.Lang.Object, IEglBase14.IContext, IEglBase.IContext, IJavaObject, IDisposable, IJavaPeerable {
			/// <summary>
			/// Member table for methods declared on the base Java interface EglBase$Context;
			/// NativeEglContext is looked up here rather than in the EglBase14 table.
			/// </summary>
			static readonly JniPeerMembers _members_org_webrtc_EglBase_Context = new XAPeerMembers ("org/webrtc/EglBase$Context", typeof (IContextInvoker));

			static readonly JniPeerMembers _members_org_webrtc_EglBase14_Context = new XAPeerMembers ("org/webrtc/EglBase14$Context", typeof (IContextInvoker));

			static IntPtr java_class_ref {
				get { return _members_org_webrtc_EglBase14_Context.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_org_webrtc_EglBase14_Context; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// managed type this wrapper stands for.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_org_webrtc_EglBase14_Context.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_org_webrtc_EglBase14_Context.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime calls this when a Java object that implements the interface reaches
			/// managed code and has no managed peer yet; transfer says whether the wrapper takes
			/// ownership of handle.
			/// </summary>
			public IContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			static Delegate cb_getRawContext_GetRawContext_Landroid_opengl_EGLContext_;

			/// <summary>
			/// The RegisterAttribute on IContext.RawContext names this method; the delegate is
			/// created on the first call and then reused from the static field.
			/// </summary>
			static Delegate GetGetRawContextHandler ()
			{
				if (cb_getRawContext_GetRawContext_Landroid_opengl_EGLContext_ == null)
					cb_getRawContext_GetRawContext_Landroid_opengl_EGLContext_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRawContext));
				return cb_getRawContext_GetRawContext_Landroid_opengl_EGLContext_;
			}

			static IntPtr n_GetRawContext (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the receiver reference belongs to the Java caller,
				// so the wrapper must not release it.
				IEglBase14.IContext __this = global::Java.Lang.Object.GetObject<IEglBase14.IContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns a new local reference so that Java gets its own handle to the managed
				// result.
				return JNIEnv.ToLocalJniHandle (__this.RawContext);
			}

			public unsafe global::Android.Opengl.EGLContext RawContext {
				get {
					var __rm = _members_org_webrtc_EglBase14_Context.InstanceMethods.InvokeAbstractObjectMethod ("getRawContext.()Landroid/opengl/EGLContext;", this, null);
					// TransferLocalRef hands the local reference returned by the call to the
					// wrapper, which then owns and releases it.
					return global::Java.Lang.Object.GetObject<global::Android.Opengl.EGLContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			static Delegate cb_getNativeEglContext_GetNativeEglContext_J;

			static Delegate GetGetNativeEglContextHandler ()
			{
				if (cb_getNativeEglContext_GetNativeEglContext_J == null)
					cb_getNativeEglContext_GetNativeEglContext_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetNativeEglContext));
				return cb_getNativeEglContext_GetNativeEglContext_J;
			}

			static long n_GetNativeEglContext (IntPtr jnienv, IntPtr native__this)
			{
				IEglBase14.IContext __this = global::Java.Lang.Object.GetObject<IEglBase14.IContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.NativeEglContext;
			}

			public unsafe long NativeEglContext {
				get {
					// The long is whatever Java's getNativeEglContext returns, passed through
					// without conversion.
					return _members_org_webrtc_EglBase_Context.InstanceMethods.InvokeAbstractInt64Method ("getNativeEglContext.()J", this, null);
				}
			}
		}
	}
}
