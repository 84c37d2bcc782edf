/*
 * Declares the managed view of the Java org/webrtc/EglBase14$EglConnection interface. It is
 * reference-counted through IRefCounted and exposes the EGL config, context and display as
 * read-only properties. Java calls on managed implementations go through IEglConnectionInvoker,
 * which the attribute names.
 */
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using System;

namespace WebRtc.Android {
	
	public partial interface IEglBase14 {
		[global::Android.Runtime.RegisterAttribute ("org/webrtc/EglBase14$EglConnection", "", "WebRtc.Android.IEglBase14/IEglConnectionInvoker")]
		public interface IEglConnection : IEglBase.IEglConnection, IRefCounted, IJavaObject, IDisposable, IJavaPeerable {
			global::Android.Opengl.EGLConfig Config {
				[global::Android.Runtime.RegisterAttribute ("getConfig", "()Landroid/opengl/EGLConfig;", "GetGetConfigHandler:WebRtc.Android.IEglBase14/IEglConnectionInvoker, WebRtc.Android")]
				get;
			}

			global::Android.Opengl.EGLContext Context {
				[global::Android.Runtime.RegisterAttribute ("getContext", "()Landroid/opengl/EGLContext;", "GetGetContextHandler:WebRtc.Android.IEglBase14/IEglConnectionInvoker, WebRtc.Android")]
				get;
			}

			global::Android.Opengl.EGLDisplay Display {
				[global::Android.Runtime.RegisterAttribute ("getDisplay", "()Landroid/opengl/EGLDisplay;", "GetGetDisplayHandler:WebRtc.Android.IEglBase14/IEglConnectionInvoker, WebRtc.Android")]
				get;
			}
		}
	}
}
