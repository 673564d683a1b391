// Stand-in for Mono.Android's Android.Runtime.JavaList<T>: a java.util.List; its handle holds the items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Java.Interop;

namespace Android.Runtime
{
	public class JavaList<T> : Collection<T>
	{
		public JavaList(IEnumerable<T> items)
			: base(new List<T>(items))
		{
		}

		// A handle that holds no items (a call result) reads as an empty list.
		public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList<T>(JniHandles.ValueOf(handle) as IEnumerable<T> ?? new T[0]);

		public static IntPtr ToLocalJniHandle(IList<T> items) =>
			items == null ? IntPtr.Zero : JniHandles.New("java/util/ArrayList", new List<T>(items));
	}
}
