// Stand-in for the EGL, java.lang.Runnable and java.util.UUID types that the binding only passes
// along (see README.md): plain wrappers registered to their Java names, with nothing of their own.
using System;
using Android.Runtime;

namespace Android.Opengl
{
	[Register ("android/opengl/EGLContext", DoNotGenerateAcw = true)]
	public class EGLContext : Java.Lang.Object
	{
		public EGLContext (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/opengl/EGLDisplay", DoNotGenerateAcw = true)]
	public class EGLDisplay : Java.Lang.Object
	{
		public EGLDisplay (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/opengl/EGLConfig", DoNotGenerateAcw = true)]
	public class EGLConfig : Java.Lang.Object
	{
		public EGLConfig (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Javax.Microedition.Khronos.Egl
{
	[Register ("javax/microedition/khronos/egl/EGLContext", DoNotGenerateAcw = true)]
	public class EGLContext : Java.Lang.Object
	{
		public EGLContext (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("javax/microedition/khronos/egl/EGLDisplay", DoNotGenerateAcw = true)]
	public class EGLDisplay : Java.Lang.Object
	{
		public EGLDisplay (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("javax/microedition/khronos/egl/EGLConfig", DoNotGenerateAcw = true)]
	public class EGLConfig : Java.Lang.Object
	{
		public EGLConfig (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("javax/microedition/khronos/egl/EGL10", "", "Javax.Microedition.Khronos.Egl.IEGL10Invoker")]
	public interface IEGL10 : IJavaObject
	{
	}

	[Register ("javax/microedition/khronos/egl/EGL10", DoNotGenerateAcw = true)]
	internal sealed class IEGL10Invoker : Java.Lang.Object, IEGL10
	{
		public IEGL10Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Java.Lang
{
	/// <summary>
	/// Declares no Run method, unlike the Mono.Android IRunnable, which binds
	/// java.lang.Runnable.run() as Run.
	/// </summary>
	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject
	{
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal sealed class IRunnableInvoker : Object, IRunnable
	{
		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Java.Util
{
	/// <summary>
	/// Has only the handle constructor; the Mono.Android UUID also binds java.util.UUID members
	/// such as RandomUUID.
	/// </summary>
	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed class UUID : Java.Lang.Object
	{
		public UUID (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
