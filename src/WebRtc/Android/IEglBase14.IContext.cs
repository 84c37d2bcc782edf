/*
 * Declares the managed view of the Java org/webrtc/EglBase14$Context interface, which adds a
 * RawContext getter to the base EGL context interface; calls on Java-side implementations go
 * through IContextInvoker, named in the attribute.
 */
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using System;

namespace WebRtc.Android {
	
	public partial interface IEglBase14 {
		
		[global::Android.Runtime.RegisterAttribute ("org/webrtc/EglBase14$Context", "", "WebRtc.Android.IEglBase14/IContextInvoker")]
		public interface IContext : IEglBase.IContext, IJavaObject, IDisposable, IJavaPeerable {
			global::Android.Opengl.EGLContext RawContext {
				[global::Android.Runtime.RegisterAttribute ("getRawContext", "()Landroid/opengl/EGLContext;", "GetGetRawContextHandler:WebRtc.Android.IEglBase14/IContextInvoker, WebRtc.Android")]
				get;
			}
		}
	}
}
