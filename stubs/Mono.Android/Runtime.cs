// Stand-in for the Android.Runtime part of the .NET for Android runtime (see README.md): the
// [Register] attribute, JNIEnv's handle helpers, the type manager and the Java collection wrappers,
// all over the stand-in Java VM (Jvm.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;
using JavaSide;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false)]
	public sealed class AnnotationAttribute : Attribute
	{
		public AnnotationAttribute (string javaName)
		{
			JavaName = javaName;
		}

		public string JavaName { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType, isInterface)
		{
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, while the .NET for Android runtime wraps it so that a
		/// managed exception thrown inside a callback from Java is caught and raised on the Java
		/// side; no such wrapping happens in this stub.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv
	{
		public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : Vm.NewRef (Vm.String (text));

		public static string? GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var o = Vm.Deref (handle);
			Release (handle, transfer);
			return (string?) o?.Value;
		}

		public static void DeleteLocalRef (IntPtr handle) => Vm.DeleteRef (handle);

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : Vm.NewRef (Vm.Deref (value.Handle));

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Vm.DeleteRef (handle);
		}

		public static IntPtr NewArray (int[]? array) => array == null ? IntPtr.Zero : Vm.NewRef (Vm.Array ("I", (int[]) array.Clone ()));
		public static IntPtr NewArray (byte[]? array) => array == null ? IntPtr.Zero : Vm.NewRef (Vm.Array ("B", (byte[]) array.Clone ()));
		public static IntPtr NewArray (string[]? array) => array == null ? IntPtr.Zero : Vm.NewRef (Vm.ObjectArray ("java/lang/String", array));

		public static IntPtr NewArray<T> (T[]? array) where T : IJavaObject =>
			array == null ? IntPtr.Zero : Vm.NewRef (Vm.ObjectArray (JavaConvert.JavaName (typeof (T)), array.Select (e => (object?) JavaConvert.ToJava (e)).ToArray ()));

		/// <summary>Copies a Java array into a new managed array of elementType.</summary>
		public static Array? GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var o = Vm.Deref (handle);
			Release (handle, transfer);
			if (o == null)
				return null;
			var source = (Array) o.Value!;
			var result = Array.CreateInstance (elementType, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (source.GetValue (i) is JObject e ? JavaConvert.FromJava (e, elementType) : source.GetValue (i), i);
			return result;
		}

		/// <summary>Copies a Java array back into the managed array it was made from.</summary>
		public static void CopyArray (IntPtr src, Array dest) => Array.Copy ((Array) Vm.Deref (src)!.Value!, dest, dest.Length);

		/// <summary>Copies a managed array into the Java array it was made from.</summary>
		public static void CopyArray (Array src, IntPtr dest) => Array.Copy (src, (Array) Vm.Deref (dest)!.Value!, src.Length);
	}

	/// <summary>Conversions between C# values and Java objects, for arrays and collections.</summary>
	static class JavaConvert
	{
		internal static string JavaName (Type t) =>
			Peers.JavaName (t) ?? (t == typeof (string) ? "java/lang/String" : "java/lang/Object");

		/// <summary>
		/// Only null, Java objects, strings, ints and Java-backed peers convert, and any other
		/// value throws ArgumentException; the runtime's own conversion also boxes the other
		/// primitives such as bool, long and double into their java.lang wrappers, and turns
		/// managed lists and dictionaries into Java collections.
		/// </summary>
		internal static JObject? ToJava (object? value) => value switch {
			null => null,
			JObject o => o,
			string s => Vm.String (s),
			int i => Vm.Integer (i),
			IJavaObject j => Vm.Deref (j.Handle),
			_ => throw new ArgumentException ($"{value.GetType ()} has no Java form"),
		};

		internal static object? FromJava (JObject? o, Type type)
		{
			if (o == null)
				return null;
			if (o.Value is string && type.IsAssignableFrom (typeof (string)) || o.Value is int && type == typeof (int))
				return o.Value;
			if (type == typeof (object))
				type = typeof (Java.Lang.Object);
			return Java.Lang.Object.GetObject (Vm.NewRef (o), JniHandleOwnership.TransferLocalRef, type);
		}

		/// <summary>Whether a Java list's or map's element is the value: the same Java object, or an equal string or integer.</summary>
		internal static bool Matches (object? element, object? value) =>
			Equals (Key (element), value is IJavaObject j ? Key (Vm.Deref (j.Handle)) : value);

		static object? Key (object? o) => o is JObject { Value: string or int } v ? v.Value : o;
	}

	/// <summary>A java.util.List seen through IList: reads and writes go to the Java list.</summary>
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		internal List<object?> Items => (List<object?>) Vm.Deref (Handle)!.Value!;

		public static IList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList? items) =>
			items == null ? IntPtr.Zero : items is IJavaObject j ? JNIEnv.ToLocalJniHandle (j) : Vm.NewRef (Vm.List (items.Cast<object?> ().Select (JavaConvert.ToJava).ToArray ()));

		internal virtual Type ElementType => typeof (object);

		public object? this [int index] {
			get => JavaConvert.FromJava ((JObject?) Items [index], ElementType);
			set => Items [index] = JavaConvert.ToJava (value);
		}

		public int Count => Items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public int Add (object? value) { Items.Add (JavaConvert.ToJava (value)); return Items.Count - 1; }
		public void Clear () => Items.Clear ();
		public bool Contains (object? value) => IndexOf (value) >= 0;
		public int IndexOf (object? value) => Items.FindIndex (e => JavaConvert.Matches (e, value));
		public void Insert (int index, object? value) => Items.Insert (index, JavaConvert.ToJava (value));
		public void Remove (object? value) { var i = IndexOf (value); if (i >= 0) Items.RemoveAt (i); }
		public void RemoveAt (int index) => Items.RemoveAt (index);
		public void CopyTo (Array array, int index) { for (int i = 0; i < Count; i++) array.SetValue (this [i], index + i); }
		public IEnumerator GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	public class JavaList<T> : JavaList, IList<T>
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		internal override Type ElementType => typeof (T);

		public static new IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T>? items) => JavaList.ToLocalJniHandle (items as IList ?? items?.ToList ());

		public new T this [int index] {
			get => (T) base [index]!;
			set => base [index] = value;
		}

		public void Add (T item) => base.Add (item);
		public bool Contains (T item) => base.Contains (item);
		public int IndexOf (T item) => base.IndexOf (item);
		public void Insert (int index, T item) => base.Insert (index, item);
		public bool Remove (T item) { var i = base.IndexOf (item); if (i >= 0) RemoveAt (i); return i >= 0; }
		public void CopyTo (T[] array, int index) => base.CopyTo (array, index);
		public new IEnumerator<T> GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	/// <summary>A java.util.Map seen through IDictionary: reads and writes go to the Java map.</summary>
	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary : Java.Lang.Object, IDictionary
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		List<KeyValuePair<object?, object?>> Entries => (List<KeyValuePair<object?, object?>>) Vm.Deref (Handle)!.Value!;

		public static IDictionary? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaDictionary (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary? items) =>
			items == null ? IntPtr.Zero : items is IJavaObject j ? JNIEnv.ToLocalJniHandle (j)
				: Vm.NewRef (Vm.Map (items.Keys.Cast<object> ().Select (k => new KeyValuePair<object?, object?> (JavaConvert.ToJava (k), JavaConvert.ToJava (items [k])))));

		static object? Managed (object? o) => JavaConvert.FromJava ((JObject?) o, typeof (object));

		int Find (object key) => Entries.FindIndex (e => JavaConvert.Matches (e.Key, key));

		public object? this [object key] {
			get { var i = Find (key); return i < 0 ? null : Managed (Entries [i].Value); }
			set { Remove (key); Entries.Add (new KeyValuePair<object?, object?> (JavaConvert.ToJava (key), JavaConvert.ToJava (value))); }
		}

		public ICollection Keys => Entries.Select (e => Managed (e.Key)).ToList ();
		public ICollection Values => Entries.Select (e => Managed (e.Value)).ToList ();
		public int Count => Entries.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public void Add (object key, object? value) => this [key] = value;
		public void Clear () => Entries.Clear ();
		public bool Contains (object key) => Find (key) >= 0;
		public void Remove (object key) { var i = Find (key); if (i >= 0) Entries.RemoveAt (i); }
		public void CopyTo (Array array, int index) { foreach (DictionaryEntry e in this) array.SetValue (e, index++); }
		public IDictionaryEnumerator GetEnumerator () =>
			((IDictionary) Entries.ToDictionary (e => Managed (e.Key)!, e => Managed (e.Value))).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
