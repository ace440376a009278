// Stand-in for Mono.Android's JavaList, JavaDictionary, JavaCollection, JavaSet and JavaArray: C# views over Java
// collections (.NET lists, dictionaries and sets of Java values) and their conversion to and from handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {
	/// <summary>
	/// Holds a .NET list of Java-side values rather than a java.util.List reference, as
	/// Mono.Android's JavaList does. Each element is converted with JNIEnv.ToJava or FromJava on
	/// every access, and FromJniHandle ignores its ownership argument.
	/// </summary>
	public class JavaList<T> : IList<T> {
		internal readonly IList items;
		internal JavaList (IList items) { this.items = items; }

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaList<T> ((IList) JavaWorld.FromHandle (handle));

		public static IntPtr ToLocalJniHandle (IList<T> list)
		{
			if (list == null)
				return IntPtr.Zero;
			if (list is JavaList<T> jl)
				return JavaWorld.ToHandle (jl.items);
			return JavaWorld.ToHandle (list.Select (x => JNIEnv.ToJava (x)).ToList ());
		}

		public T this [int index] { get => (T) JNIEnv.FromJava (items [index], typeof (T)); set => items [index] = JNIEnv.ToJava (value); }
		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => items.Add (JNIEnv.ToJava (item));
		public void Clear () => items.Clear ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public void CopyTo (T [] array, int arrayIndex) { foreach (var x in this) array [arrayIndex++] = x; }
		public IEnumerator<T> GetEnumerator () { for (int i = 0; i < items.Count; i++) yield return this [i]; }
		public int IndexOf (T item) => items.IndexOf (JNIEnv.ToJava (item));
		public void Insert (int index, T item) => items.Insert (index, JNIEnv.ToJava (item));
		public bool Remove (T item) { int i = IndexOf (item); if (i < 0) return false; items.RemoveAt (i); return true; }
		public void RemoveAt (int index) => items.RemoveAt (index);
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public static class JavaArray<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : ((Array) JavaWorld.FromHandle (handle)).Cast<object> ().Select (x => (T) JNIEnv.FromJava (x, typeof (T))).ToArray ();
	}

	public static class JavaCollection {
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JavaWorld.FromHandle (handle);
			return value as ICollection ?? (value == null ? null : ((IEnumerable) value).Cast<object> ().ToList ());
		}
		public static IntPtr ToLocalJniHandle (ICollection items) => items == null ? IntPtr.Zero : JavaWorld.ToHandle (items.Cast<object> ().Select (JNIEnv.ToJava).ToList ());
	}

	public static class JavaSet<T> {
		public static IntPtr ToLocalJniHandle (ICollection<T> items)
			=> items == null ? IntPtr.Zero : JavaWorld.ToHandle (new HashSet<object> (items.Select (x => JNIEnv.ToJava (x))));
	}

	/// <summary>
	/// Like JavaList, this wraps a .NET dictionary of Java-side values instead of a java.util.Map
	/// reference, converting keys and values on each access.
	/// </summary>
	public class JavaDictionary<K, V> : IDictionary<K, V> {
		internal readonly IDictionary items;
		internal JavaDictionary (IDictionary items) { this.items = items; }

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaDictionary<K, V> ((IDictionary) JavaWorld.FromHandle (handle));

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			if (dictionary is JavaDictionary<K, V> jd)
				return JavaWorld.ToHandle (jd.items);
			return JavaWorld.ToHandle (dictionary.ToDictionary (p => JNIEnv.ToJava (p.Key), p => JNIEnv.ToJava (p.Value)));
		}

		static K Key (object k) => (K) JNIEnv.FromJava (k, typeof (K));
		static V Value (object v) => (V) JNIEnv.FromJava (v, typeof (V));

		public V this [K key] { get => Value (items [JNIEnv.ToJava (key)]); set => items [JNIEnv.ToJava (key)] = JNIEnv.ToJava (value); }
		public ICollection<K> Keys => items.Keys.Cast<object> ().Select (Key).ToList ();
		public ICollection<V> Values => items.Values.Cast<object> ().Select (Value).ToList ();
		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => items.Add (JNIEnv.ToJava (key), JNIEnv.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => items.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && Equals (v, item.Value);
		public bool ContainsKey (K key) => items.Contains (JNIEnv.ToJava (key));
		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex) { foreach (var p in this) array [arrayIndex++] = p; }
		public bool Remove (K key) { if (!ContainsKey (key)) return false; items.Remove (JNIEnv.ToJava (key)); return true; }
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public bool TryGetValue (K key, out V value)
		{
			var found = ContainsKey (key);
			value = found ? this [key] : default;
			return found;
		}
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator ()
		{
			foreach (DictionaryEntry e in items)
				yield return new KeyValuePair<K, V> (Key (e.Key), Value (e.Value));
		}
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public static class JavaDictionary {
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (IDictionary) JavaWorld.FromHandle (handle);
		public static IntPtr ToLocalJniHandle (IDictionary dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var copy = new Dictionary<object, object> ();
			foreach (DictionaryEntry e in dictionary)
				copy [JNIEnv.ToJava (e.Key)] = JNIEnv.ToJava (e.Value);
			return JavaWorld.ToHandle (copy);
		}
	}
}
