// Stand-in for Mono.Android's Android.Runtime.JavaDictionary<K, V>: a java.util.Map; its handle holds the entries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	public class JavaDictionary<K, V> : Dictionary<K, V>
	{
		JavaDictionary(IDictionary<K, V> entries)
			: base(entries)
		{
		}

		// A handle that holds no entries (a call result) reads as an empty map; keys and values the host gave are wrapped.
		public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var entries = JniHandles.ValueOf(handle) as IDictionary ?? new Hashtable();
			return new JavaDictionary<K, V>(entries.Keys.Cast<object>().ToDictionary(key => (K)JniHandles.Item(key, typeof(K)), key => (V)JniHandles.Item(entries[key], typeof(V))));
		}

		public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) =>
			dictionary == null ? IntPtr.Zero : JniHandles.New("java/util/HashMap", new Dictionary<K, V>(dictionary));
	}
}
