// Stand-in for the Java.Interop part of the .NET for Android runtime (see README.md): member
// tables that call the stand-in Java VM (Jvm.cs) by "name.(signature)" ids.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;
using JavaSide;

namespace Java.Interop
{
	/// <summary>
	/// Declares only the peer reference and member table; Java.Interop's IJavaPeerable also
	/// declares members such as SetPeerReference, Disposed and Finalized.
	/// </summary>
	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	/// <summary>
	/// Holds only a handle; Java.Interop's JniObjectReference also records its reference type
	/// (local, global or weak global).
	/// </summary>
	public struct JniObjectReference
	{
		public IntPtr Handle { get; }

		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}
	}

	/// <summary>One JNI argument slot (a jvalue): which member is meant comes from the signature.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (sbyte value) : this () { b = value; }
		public JniArgumentValue (char value) : this () { c = value; }
		public JniArgumentValue (short value) : this () { s = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
		public JniArgumentValue (IJavaPeerable? value) : this () { l = value?.PeerReference.Handle ?? IntPtr.Zero; }

		// Reads the arguments of a JNI signature from a jvalue buffer, a letter a slot.
		internal static unsafe object?[] Read (string id, JniArgumentValue* args)
		{
			var open = id.IndexOf ('(');
			var list = new List<object?> ();
			if (open < 0)
				return list.ToArray ();
			var sig = id.Substring (open + 1, id.IndexOf (')') - open - 1);
			for (int k = 0, n = 0; k < sig.Length; n++) {
				var a = args [n];
				var letter = sig [k];
				if (letter == '[') {
					while (sig [k] == '[')
						k++;
					letter = 'L';
				}
				if (sig [k] == 'L')
					k = sig.IndexOf (';', k);
				k++;
				list.Add (letter switch {
					'Z' => a.z, 'B' => a.b, 'C' => a.c, 'S' => a.s, 'I' => a.i,
					'J' => a.j, 'F' => a.f, 'D' => a.d, _ => Vm.Deref (a.l),
				});
			}
			return list.ToArray ();
		}
	}

	public class JniType
	{
		public string Name { get; }
		public JniObjectReference PeerReference { get; }

		public JniType (string name)
		{
			Name = name;
			// A name that no class has been made for yields a new empty class here, where
			// Java.Interop's JniType fails the JNI class lookup with a Java error.
			PeerReference = new JniObjectReference (Vm.NewRef (Vm.Class (name).ClassObject));
		}
	}

	public class JniPeerMembers
	{
		JniType? type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : this (jniPeerTypeName, managedPeerType)
		{
			IsInterface = isInterface;
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		internal bool IsInterface { get; }
		public JniType JniPeerType => type ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal static JObject Self (IJavaPeerable self) =>
			Vm.Deref (self.PeerReference.Handle) ?? throw new JavaException ("java/lang/NullPointerException", "call on a disposed object");

		internal static JniObjectReference Ref (object? value) => new JniObjectReference (Vm.NewRef ((JObject?) Vm.ToJava (value)));
	}

	public sealed class JniInstanceMethods
	{
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		unsafe object? Abstract (string id, IJavaPeerable self, JniArgumentValue* args) =>
			Vm.Call (JniPeerMembers.Self (self), id, JniArgumentValue.Read (id, args));

		// Virtual dispatch when the object is of the declaring type itself or the member is an
		// interface's (default) method; a subclass reaches the declared Java method without its
		// overrides, as CallNonvirtual*Method does.
		unsafe object? Virtual (string id, IJavaPeerable self, JniArgumentValue* args) =>
			members.IsInterface || self.GetType () == members.ManagedPeerType
				? Abstract (id, self, args)
				: Vm.CallNonvirtual (JniPeerMembers.Self (self), Vm.Class (members.JniPeerTypeName), id, JniArgumentValue.Read (id, args));

		public unsafe void InvokeAbstractVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Abstract (id, self, args);
		public unsafe bool InvokeAbstractBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (bool) Abstract (id, self, args)!;
		public unsafe int InvokeAbstractInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => Convert.ToInt32 (Abstract (id, self, args));
		public unsafe long InvokeAbstractInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => Convert.ToInt64 (Abstract (id, self, args));
		public unsafe JniObjectReference InvokeAbstractObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => JniPeerMembers.Ref (Abstract (id, self, args));

		public unsafe void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Virtual (id, self, args);
		public unsafe bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (bool) Virtual (id, self, args)!;
		public unsafe int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => Convert.ToInt32 (Virtual (id, self, args));
		public unsafe JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => JniPeerMembers.Ref (Virtual (id, self, args));

		/// <summary>Allocates the Java object: of the declaring class itself, or of the Java class that stands for a C# subclass.</summary>
		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* args) =>
			new JniObjectReference (Vm.NewRef (Vm.Allocate (declaringType == members.ManagedPeerType ? Vm.Class (members.JniPeerTypeName) : Peers.ClassFor (declaringType))));

		/// <summary>Runs the Java constructor on the object that StartCreateInstance allocated.</summary>
		public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* args) =>
			Vm.Construct (JniPeerMembers.Self (self), constructorSignature, JniArgumentValue.Read (constructorSignature, args));
	}

	/// <summary>
	/// Has no Int64, Single or Double invokers, which Java.Interop's JniStaticMethods also
	/// provides.
	/// </summary>
	public sealed class JniStaticMethods
	{
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		unsafe object? Call (string id, JniArgumentValue* args) => Vm.CallStatic (members.JniPeerTypeName, id, JniArgumentValue.Read (id, args));

		public unsafe void InvokeVoidMethod (string id, JniArgumentValue* args) => Call (id, args);
		public unsafe bool InvokeBooleanMethod (string id, JniArgumentValue* args) => (bool) Call (id, args)!;
		public unsafe int InvokeInt32Method (string id, JniArgumentValue* args) => Convert.ToInt32 (Call (id, args));
		public unsafe JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args) => JniPeerMembers.Ref (Call (id, args));
	}

	public sealed class JniInstanceFields
	{
		internal JniInstanceFields (JniPeerMembers members)
		{
		}

		static object? Get (string id, IJavaPeerable self) => JniPeerMembers.Self (self) [id.Substring (0, id.IndexOf ('.'))];
		/// <summary>
		/// Setting a field the object lacks adds it here, while JNI's field lookup rejects an
		/// unknown field with NoSuchFieldError.
		/// </summary>
		static void Set (string id, IJavaPeerable self, object? value) => JniPeerMembers.Self (self) [id.Substring (0, id.IndexOf ('.'))] = value;

		public JniObjectReference GetObjectValue (string id, IJavaPeerable self) => JniPeerMembers.Ref (Get (id, self));
		public bool GetBooleanValue (string id, IJavaPeerable self) => (bool) Get (id, self)!;
		public int GetInt32Value (string id, IJavaPeerable self) => Convert.ToInt32 (Get (id, self));
		public long GetInt64Value (string id, IJavaPeerable self) => Convert.ToInt64 (Get (id, self));

		public void SetValue (string id, IJavaPeerable self, bool value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, int value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, long value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, JniObjectReference value) => Set (id, self, Vm.Deref (value.Handle));
	}

	/// <summary>
	/// Reads only object values; Java.Interop's JniStaticFields also has typed getters and SetValue
	/// overloads.
	/// </summary>
	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference GetObjectValue (string id) => JniPeerMembers.Ref (Vm.GetStatic (members.JniPeerTypeName, id.Substring (0, id.IndexOf ('.'))));
	}

	public static class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type?>> packages = new Dictionary<string, Converter<string, Type?>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages [packages [i]] = lookups [i]!;
		}

		/// <summary>Binary search of "java/Name:Managed.Name" entries, kept in ordinal order; nested names come back joined by '+'.</summary>
		public static string? LookupTypeMapping (string[] mappings, string javaType)
		{
			int lo = 0, hi = mappings.Length - 1;
			while (lo <= hi) {
				int mid = (lo + hi) / 2;
				var colon = mappings [mid].IndexOf (':');
				var c = string.CompareOrdinal (mappings [mid].Substring (0, colon), javaType);
				if (c == 0)
					return mappings [mid].Substring (colon + 1).Replace ('/', '+');
				if (c < 0)
					lo = mid + 1;
				else
					hi = mid - 1;
			}
			return null;
		}

		/// <summary>The managed type registered for a Java class, through the lookup of its package.</summary>
		internal static Type? GetJavaToManagedType (string javaName)
		{
			var slash = javaName.LastIndexOf ('/');
			Converter<string, Type?>? lookup;
			lock (packages)
				if (slash < 0 || !packages.TryGetValue (javaName.Substring (0, slash), out lookup))
					return null;
			return lookup (javaName);
		}
	}

}
