// Stand-in for the java.lang part of the .NET for Android runtime (see README.md): Java.Lang.Object,
// the base of every wrapper and managed peer, over the stand-in Java VM (Jvm.cs).
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using JavaSide;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		/// <summary>A C# object of its own: it gets a Java object whose class stands for its type.</summary>
		public Object ()
		{
			var klass = GetType () == typeof (Object) ? Vm.Class ("java/lang/Object") : Peers.ClassFor (GetType ());
			SetHandle (Vm.NewRef (Vm.Allocate (klass)), JniHandleOwnership.TransferLocalRef);
			Vm.Construct (Vm.Deref (handle)!, "()V", System.Array.Empty<object?> ());
		}

		/// <summary>Wraps a Java object that already exists.</summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				Bind (handle, transfer, false);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>Binds this C# object, made through a public constructor, to its Java object.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => Bind (value, transfer, true);

		// The object keeps a reference of its own. Only a managed peer is found again from its Java object.
		void Bind (IntPtr value, JniHandleOwnership transfer, bool asManagedPeer)
		{
			var o = Vm.Deref (value)!;
			handle = Vm.NewRef (o);
			JNIEnv.Release (value, transfer);
			if (asManagedPeer) {
				o.Peer = this;
				o.IsManagedPeer = o.Class.managedType != null;
			}
		}

		public void Dispose ()
		{
			Dispose (true);
			if (handle == IntPtr.Zero)
				return;
			var o = Vm.Deref (handle)!;
			if (o.Peer == this)
				o.Peer = null;
			Vm.DeleteRef (handle);
			handle = IntPtr.Zero;
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) GetObject (handle, transfer, typeof (T));

		/// <summary>
		/// The C# object bound to the Java object, or a new wrapper: of the type that the registered
		/// packages map its class (or nearest mapped superclass) to, where that fits; else of the
		/// type asked for, or of the invoker that its [Register] names.
		/// </summary>
		internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			var o = Vm.Deref (handle);
			if (o == null)
				return null;
			if (o.Peer != null && type.IsInstanceOfType (o.Peer)) {
				JNIEnv.Release (handle, transfer);
				return o.Peer;
			}
			Type? mapped = null;
			for (var c = o.Class; c != null && mapped == null; c = c.Super)
				mapped = TypeManager.GetJavaToManagedType (c.Name);
			var target = mapped != null && type.IsAssignableFrom (mapped) ? mapped : type;
			if (target.IsInterface || target.IsAbstract) {
				var invoker = target.GetCustomAttribute<RegisterAttribute> (false)?.Connector ?? target.FullName + "Invoker";
				target = target.Assembly.GetType (invoker.Replace ('/', '+'), throwOnError: true)!;
			}
			return Activator.CreateInstance (target, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object [] { handle, transfer }, null);
		}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>The class's Java name, as getName() gives it.</summary>
		public string Name => ((JClass) Vm.Deref (Handle)!.Value!).Name.Replace ('/', '.');
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public Integer (int value) : base (Vm.NewRef (Vm.Integer (value)), JniHandleOwnership.TransferLocalRef)
		{
		}

		public int IntValue () => (int) Vm.Deref (Handle)!.Value!;
	}

	[Register ("java/lang/AutoCloseable", "", "")]
	public interface IAutoCloseable : IJavaObject
	{
		void Close ();
	}
}

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
	public interface IAnnotation : IJavaObject, IJavaPeerable
	{
		[Register ("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler:Java.Lang.Annotation.IAnnotationInvoker, Mono.Android")]
		Class? AnnotationType ();

		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler:Java.Lang.Annotation.IAnnotationInvoker, Mono.Android")]
		bool Equals (Object? obj);

		[Register ("hashCode", "()I", "GetGetHashCodeHandler:Java.Lang.Annotation.IAnnotationInvoker, Mono.Android")]
		int GetHashCode ();

		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:Java.Lang.Annotation.IAnnotationInvoker, Mono.Android")]
		string? ToString ();
	}

	/// <summary>The handlers that Java's calls of Annotation's members on a C# annotation go through.</summary>
	[Register ("java/lang/annotation/Annotation", DoNotGenerateAcw = true)]
	internal sealed class IAnnotationInvoker : Object
	{
		public IAnnotationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static IAnnotation Self (IntPtr handle) => GetObject<IAnnotation> (handle, JniHandleOwnership.DoNotTransfer)!;

		static Delegate GetAnnotationTypeHandler () => new Func<IntPtr, IntPtr, IntPtr> ((env, self) => JNIEnv.ToLocalJniHandle (Self (self).AnnotationType ()));
		static Delegate GetEquals_Ljava_lang_Object_Handler () =>
			new Func<IntPtr, IntPtr, IntPtr, bool> ((env, self, obj) => Self (self).Equals (GetObject<Object> (obj, JniHandleOwnership.DoNotTransfer)));
		static Delegate GetGetHashCodeHandler () => new Func<IntPtr, IntPtr, int> ((env, self) => Self (self).GetHashCode ());
		static Delegate GetToStringHandler () => new Func<IntPtr, IntPtr, IntPtr> ((env, self) => JNIEnv.NewString (Self (self).ToString ()));
	}
}
