// Stand-in for Mono.Android's Android.Runtime.JavaList<T>: a java.util.List; its handle holds the items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	public class JavaList<T> : Collection<T>
	{
		public JavaList(IEnumerable<T> items)
			: base(new List<T>(items))
		{
		}

		// A handle that holds no items (a call result) reads as an empty list; handles the host gave are wrapped.
		public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList<T>((JniHandles.ValueOf(handle) as IEnumerable ?? new T[0]).Cast<object>().Select(item => (T)JniHandles.Item(item, typeof(T))));

		public static IntPtr ToLocalJniHandle(IList<T> items) =>
			items == null ? IntPtr.Zero : JniHandles.New("java/util/ArrayList", new List<T>(items));
	}
}
