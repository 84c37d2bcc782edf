// Stand-in for the Android classes that the binding only passes along (see README.md): plain
// wrappers registered to their Java names, with nothing of their own.
using System;
using Android.Runtime;

namespace Android.Content
{
	/// <summary>
	/// Unlike Mono.Android, where Context is abstract and these classes bind many Java members,
	/// each stub here is concrete and carries only a handle constructor.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		public Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.Graphics
{
	[Register ("android/graphics/SurfaceTexture", DoNotGenerateAcw = true)]
	public class SurfaceTexture : Java.Lang.Object
	{
		public SurfaceTexture (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.Views
{
	[Register ("android/view/Surface", DoNotGenerateAcw = true)]
	public class Surface : Java.Lang.Object
	{
		public Surface (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.OS
{
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		public Handler (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.Media
{
	[Register ("android/media/MediaRecorder", DoNotGenerateAcw = true)]
	public class MediaRecorder : Java.Lang.Object
	{
		public MediaRecorder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/media/AudioManager", DoNotGenerateAcw = true)]
	public class AudioManager : Java.Lang.Object
	{
		public AudioManager (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
