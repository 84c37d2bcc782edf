// Stand-in for the byte-array copies of JNIEnv that the native providers' certificate verifier uses
// (see README.md), over the stand-in Java VM (Jvm.cs).
using System;
using JavaSide;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		/// <summary>Copies a Java byte[] back into the managed array it was made from.</summary>
		public static void CopyArray (IntPtr src, byte[] dest) => Array.Copy ((Array) Vm.Deref (src)!.Value!, dest, dest.Length);

		/// <summary>Copies a managed byte[] into the Java array it was made from.</summary>
		public static void CopyArray (byte[] src, IntPtr dest) => Array.Copy (src, (Array) Vm.Deref (dest)!.Value!, src.Length);
	}
}
