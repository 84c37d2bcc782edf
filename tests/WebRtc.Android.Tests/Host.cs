using System;
using Android.Runtime;
using JavaSide;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace WebRtc.Android.Tests
{
	/// <summary>Starts the stand-in runtime for the binding once, as the runtime does when it loads it.</summary>
	public abstract class HostTest
	{
		static readonly object started = Start ();

		static object Start ()
		{
			Vm.Start (typeof (global::WebRtc.Android.Environment).Assembly);
			return true;
		}

		protected HostTest ()
		{
			GC.KeepAlive (started);
		}

		/// <summary>What C# gets for a Java object: a local reference wrapped as T.</summary>
		protected static T? Wrap<T> (JObject? o) where T : class, IJavaObject =>
			Java.Lang.Object.GetObject<T> (Vm.NewRef (o), JniHandleOwnership.TransferLocalRef);

		protected static JObject? JavaOf (IJavaObject? o) => o == null ? null : Vm.Deref (o.Handle);
	}
}
