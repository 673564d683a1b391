// Stand-in for Mono.Android's Android.Runtime.JavaSet<T>: a java.util.Set; its handle holds the items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Java.Interop;

namespace Android.Runtime
{
	public class JavaSet<T> : Collection<T>
	{
		JavaSet(IEnumerable<T> items)
			: base(new List<T>(items))
		{
		}

		// A handle that holds no items (a call result) reads as an empty set.
		public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaSet<T>(JniHandles.ValueOf(handle) as IEnumerable<T> ?? new T[0]);

		public static IntPtr ToLocalJniHandle(ICollection<T> items) =>
			items == null ? IntPtr.Zero : JniHandles.New("java/util/HashSet", new List<T>(items));
	}
}
