// Stand-in for the Java VM (see README.md): a Java heap behind handles, Java classes whose members
// the Java side (the example, the tests) gives as C# delegates, and the calls into managed peers
// through their [Register] connectors. It is no Java VM: nothing here runs Java code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace JavaSide
{
	/// <summary>A Java exception or error (NoSuchMethodError, a bad handle, ...) seen by C#.</summary>
	public class JavaException : Exception
	{
		public JavaException (string javaClass, string message) : base ($"{javaClass}: {message}")
		{
		}
	}

	/// <summary>One Java object on the heap. Value holds what a String, array, List, Map or Integer carries.</summary>
	public sealed class JObject
	{
		public JClass Class { get; }
		public object? Value { get; set; }
		public Dictionary<string, object?> Fields { get; } = new Dictionary<string, object?> ();

		// The C# object bound to this Java object, and whether Java calls reach it through its connectors.
		internal global::Java.Lang.Object? Peer;
		internal bool IsManagedPeer;

		internal JObject (JClass klass, object? value = null)
		{
			Class = klass;
			Value = value;
		}

		public object? this [string field] {
			get => Fields.TryGetValue (field, out var v) ? v : throw new JavaException ("java/lang/NoSuchFieldError", field);
			set => Fields [field] = value;
		}

		public override string ToString () => Value is string s ? s : $"{Class.Name}@{GetHashCode ():x}";
	}

	public delegate object? JavaMethod (JObject self, object?[] args);
	public delegate object? JavaStaticMethod (object?[] args);
	public delegate void JavaConstructor (JObject self, object?[] args);

	/// <summary>A Java class known by its JNI name. Members are keyed "name.(signature)return".</summary>
	public sealed class JClass
	{
		public string Name { get; }
		public JClass? Super { get; set; }
		public List<JClass> Interfaces { get; } = new List<JClass> ();
		internal readonly Dictionary<string, JavaMethod> methods = new Dictionary<string, JavaMethod> ();
		internal readonly Dictionary<string, JavaStaticMethod> statics = new Dictionary<string, JavaStaticMethod> ();
		internal readonly Dictionary<string, JavaConstructor> constructors = new Dictionary<string, JavaConstructor> ();
		internal readonly Dictionary<string, object?> staticFields = new Dictionary<string, object?> ();
		internal Type? managedType;
		JObject? classObject;

		internal JClass (string name)
		{
			Name = name;
		}

		public JClass Method (string id, JavaMethod body)
		{
			methods [id] = body;
			return this;
		}

		public JClass Static (string id, JavaStaticMethod body)
		{
			statics [id] = body;
			return this;
		}

		/// <summary>A constructor, by its signature such as "(I)V".</summary>
		public JClass Constructor (string signature, JavaConstructor body)
		{
			constructors [signature] = body;
			return this;
		}

		public JClass StaticField (string name, object? value)
		{
			staticFields [name] = value;
			return this;
		}

		public JClass Implements (params string[] interfaces)
		{
			foreach (var i in interfaces)
				Interfaces.Add (Vm.Class (i));
			return this;
		}

		/// <summary>The java.lang.Class object of this class.</summary>
		public JObject ClassObject => classObject ??= new JObject (Vm.Class ("java/lang/Class"), this);

		internal IEnumerable<JClass> Lineage ()
		{
			var supers = new List<JClass> ();
			for (var c = this; c != null; c = c.Super)
				supers.Add (c);
			foreach (var c in supers)
				yield return c;
			foreach (var c in supers)
				foreach (var i in c.Interfaces)
					foreach (var x in i.Lineage ())
						yield return x;
		}

		internal JavaMethod? FindMethod (string id) =>
			Lineage ().Select (c => c.methods.TryGetValue (id, out var m) ? m : null).FirstOrDefault (m => m != null);

		internal JavaStaticMethod FindStatic (string id) =>
			Lineage ().Select (c => c.statics.TryGetValue (id, out var m) ? m : null).FirstOrDefault (m => m != null)
				?? throw new JavaException ("java/lang/NoSuchMethodError", $"{Name}.{id}");
	}

	/// <summary>
	/// The Java side: defines classes, makes objects, calls methods (managed peers included),
	/// reads and sets fields, and keeps the table of handles.
	/// </summary>
	public static class Vm
	{
		static readonly object gate = new object ();
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<IntPtr, JObject?> handles = new Dictionary<IntPtr, JObject?> ();
		static long next = 0x1000;

		/// <summary>Starts the stand-in VM for a binding assembly, as the runtime does when it loads one.</summary>
		public static void Start (Assembly binding)
		{
			var registrations = binding.GetType ("Java.Interop.__TypeRegistrations", throwOnError: true)!;
			registrations.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)!.Invoke (null, null);
		}

		/// <summary>The class of this JNI name, made empty (a subclass of java/lang/Object) on first mention.</summary>
		public static JClass Class (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var c)) {
					c = new JClass (name);
					classes [name] = c;
					if (name != "java/lang/Object")
						c.Super = Class ("java/lang/Object");
				}
				return c;
			}
		}

		/// <summary>Defines (or redefines) a class with its superclass and interfaces.</summary>
		public static JClass DefineClass (string name, string? super = null, params string[] interfaces)
		{
			var c = Class (name);
			lock (gate) {
				c.methods.Clear ();
				c.statics.Clear ();
				c.constructors.Clear ();
				c.staticFields.Clear ();
				c.Interfaces.Clear ();
			}
			if (super != null)
				c.Super = Class (super);
			return c.Implements (interfaces);
		}

		/// <summary>Makes an object of a class through its constructor of the given signature.</summary>
		public static JObject New (string className, string signature = "()V", params object?[] args)
		{
			var o = new JObject (Class (className));
			Construct (o, signature, args);
			return o;
		}

		internal static JObject Allocate (JClass klass) => new JObject (klass);

		internal static void Construct (JObject o, string signature, object?[] args)
		{
			var ctor = o.Class.Lineage ().Select (c => c.constructors.TryGetValue (signature, out var k) ? k : null).FirstOrDefault (k => k != null);
			if (ctor == null && signature != "()V")
				throw new JavaException ("java/lang/NoSuchMethodError", $"{o.Class.Name}.<init>{signature}");
			ctor?.Invoke (o, args);
		}

		public static JObject String (string value) => new JObject (Class ("java/lang/String"), value);
		public static JObject Integer (int value) => new JObject (Class ("java/lang/Integer"), value);
		public static JObject List (params object?[] items) => new JObject (Class ("java/util/ArrayList"), items.Select (ToJava).ToList ());
		public static JObject Map (IEnumerable<KeyValuePair<object?, object?>> entries) =>
			new JObject (Class ("java/util/HashMap"), entries.Select (e => new KeyValuePair<object?, object?> (ToJava (e.Key), ToJava (e.Value))).ToList ());

		/// <summary>A Java array; elementClass is the JNI name of its element type ("I", "Ljava/lang/String;").</summary>
		public static JObject Array (string elementClass, System.Array values) => new JObject (Class ("[" + elementClass), values);
		public static JObject ObjectArray (string elementClass, params object?[] items) =>
			Array ("L" + elementClass + ";", items.Select (ToJava).ToArray ());

		/// <summary>Calls a Java method on any object, a managed peer included.</summary>
		public static object? Call (JObject self, string id, params object?[] args)
		{
			if (self.IsManagedPeer && self.Peer != null && Peers.TryCall (self, id, args, out var result))
				return result;
			var m = self.Class.FindMethod (id) ?? throw new JavaException ("java/lang/NoSuchMethodError", $"{self.Class.Name}.{id}");
			return m (self, args);
		}

		/// <summary>Calls the method as declared on one class, passing over overrides (invokespecial).</summary>
		public static object? CallNonvirtual (JObject self, JClass klass, string id, params object?[] args)
		{
			var m = klass.FindMethod (id) ?? throw new JavaException ("java/lang/NoSuchMethodError", $"{klass.Name}.{id}");
			return m (self, args);
		}

		public static object? CallStatic (string className, string id, params object?[] args) => Class (className).FindStatic (id) (args);

		public static object? GetStatic (string className, string field)
		{
			foreach (var c in Class (className).Lineage ())
				if (c.staticFields.TryGetValue (field, out var v))
					return v;
			throw new JavaException ("java/lang/NoSuchFieldError", $"{className}.{field}");
		}

		/// <summary>Java's view of a C# value: a string becomes a java.lang.String.</summary>
		public static object? ToJava (object? value) => value switch {
			string s => String (s),
			_ => value,
		};

		// The handle table: local and global references alike. A deleted handle is gone.
		public static IntPtr NewRef (JObject? o)
		{
			if (o == null)
				return IntPtr.Zero;
			lock (gate) {
				var h = new IntPtr (next);
				next += 8;
				handles [h] = o;
				return h;
			}
		}

		public static JObject? Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (!handles.TryGetValue (handle, out var o))
					throw new JavaException ("JNI ERROR", $"use of invalid or deleted reference 0x{handle:x}");
				return o;
			}
		}

		public static void DeleteRef (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				if (!handles.Remove (handle))
					throw new JavaException ("JNI ERROR", $"deleting invalid or deleted reference 0x{handle:x}");
			}
		}

		public static bool IsLive (IntPtr handle)
		{
			lock (gate)
				return handles.ContainsKey (handle);
		}

		/// <summary>The C# object bound to a Java object, if any.</summary>
		public static global::Java.Lang.Object? PeerOf (JObject o) => o.Peer;
	}

	/// <summary>Java calls into C# objects, through the connectors of their [Register] attributes.</summary>
	static class Peers
	{
		static readonly Dictionary<(Type, string), MethodInfo?> handlers = new Dictionary<(Type, string), MethodInfo?> ();

		/// <summary>The Java class that stands for a C# type that derives from a Java one.</summary>
		internal static JClass ClassFor (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			var name = reg != null && !reg.DoNotGenerateAcw ? reg.Name : "crc64/" + type.FullName!.Replace ('.', '/').Replace ('+', '_');
			var c = Vm.Class (name);
			if (c.managedType == null) {
				c.managedType = type;
				var b = type.BaseType;
				while (b != null && JavaName (b) == null)
					b = b.BaseType;
				if (b != null)
					c.Super = Vm.Class (JavaName (b)!);
				foreach (var i in type.GetInterfaces ())
					if (JavaName (i) is string n)
						c.Interfaces.Add (Vm.Class (n));
			}
			return c;
		}

		internal static string? JavaName (Type t) => t.GetCustomAttribute<RegisterAttribute> (false)?.Name;

		internal static bool TryCall (JObject self, string id, object?[] args, out object? result)
		{
			result = null;
			var peer = self.Peer!;
			MethodInfo? handler;
			lock (handlers) {
				if (!handlers.TryGetValue ((peer.GetType (), id), out handler))
					handlers [(peer.GetType (), id)] = handler = FindHandler (peer.GetType (), id);
			}
			if (handler == null)
				return false;
			var d = (Delegate) handler.Invoke (null, null)!;
			var ps = d.Method.GetParameters ();
			var call = new object? [ps.Length];
			var locals = new List<IntPtr> ();
			call [0] = IntPtr.Zero;
			call [1] = Vm.NewRef (self);
			locals.Add ((IntPtr) call [1]!);
			for (int i = 0; i < args.Length; i++) {
				var a = Vm.ToJava (args [i]);
				if (ps [i + 2].ParameterType == typeof (IntPtr)) {
					var h = Vm.NewRef ((JObject?) a);
					locals.Add (h);
					call [i + 2] = h;
				} else
					call [i + 2] = Convert.ChangeType (a, ps [i + 2].ParameterType);
			}
			try {
				var r = d.DynamicInvoke (call);
				if (r is IntPtr h && d.Method.ReturnType == typeof (IntPtr)) {
					result = Vm.Deref (h);
					Vm.DeleteRef (h);
				} else
					result = r;
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			} finally {
				foreach (var h in locals)
					if (Vm.IsLive (h))
						Vm.DeleteRef (h);
			}
			return true;
		}

		static MethodInfo? FindHandler (Type type, string id)
		{
			var types = new List<Type> ();
			for (var t = type; t != null; t = t.BaseType)
				types.Add (t);
			types.AddRange (type.GetInterfaces ());
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
			foreach (var t in types)
				foreach (var m in t.GetMethods (all)) {
					var reg = m.GetCustomAttribute<RegisterAttribute> (false);
					if (reg == null || string.IsNullOrEmpty (reg.Connector) || reg.Name + "." + reg.Signature != id)
						continue;
					// A default method that the C# class leaves alone stays Java's, as on a phone.
					if (t.IsInterface && !m.IsAbstract && !Implements (type, t, m))
						return null;
					return Connector (t, reg.Connector!);
				}
			return null;
		}

		static bool Implements (Type type, Type iface, MethodInfo method)
		{
			var map = type.GetInterfaceMap (iface);
			var i = System.Array.IndexOf (map.InterfaceMethods, method);
			return i >= 0 && !map.TargetMethods [i].DeclaringType!.IsInterface;
		}

		// "GetXHandler:Namespace.Type, Assembly" ('/' between nested type names), or a bare
		// "GetXHandler" on the declaring type.
		static MethodInfo Connector (Type declaring, string connector)
		{
			var colon = connector.IndexOf (':');
			var name = colon < 0 ? connector : connector.Substring (0, colon);
			var type = colon < 0 ? declaring : Type.GetType (connector.Substring (colon + 1).Replace ('/', '+'), throwOnError: false)
				?? throw new JavaException ("java/lang/LinkageError", $"connector {connector} names no type");
			return type.GetMethod (name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, System.Type.EmptyTypes)
				?? throw new JavaException ("java/lang/LinkageError", $"connector {connector} names no handler");
		}
	}
}
