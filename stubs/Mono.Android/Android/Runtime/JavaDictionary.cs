// Stand-in for Mono.Android's Android.Runtime.JavaDictionary<K, V>: a java.util.Map; its handle holds the entries.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	public class JavaDictionary<K, V> : Dictionary<K, V>
	{
		JavaDictionary(IDictionary<K, V> entries)
			: base(entries)
		{
		}

		// A handle that holds no entries (a call result) reads as an empty map.
		public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaDictionary<K, V>(JniHandles.ValueOf(handle) as IDictionary<K, V> ?? new Dictionary<K, V>());

		public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) =>
			dictionary == null ? IntPtr.Zero : JniHandles.New("java/util/HashMap", new Dictionary<K, V>(dictionary));
	}
}
