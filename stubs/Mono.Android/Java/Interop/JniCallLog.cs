// Stand-in: the log of the JNI calls the Android host stand-in received, in order.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
	public static class JniCallLog
	{
		static readonly List<JniCall> calls = new List<JniCall>();

		public static IReadOnlyList<JniCall> Calls {
			get {
				lock (calls)
					return calls.ToArray();
			}
		}

		public static void Clear()
		{
			lock (calls)
				calls.Clear();
		}

		// The host's part, as Java: from now on the method (its Java name) of the Java object with this handle returns
		// result: a string, a number or boolean, an object's handle, a list of handles or a map of ints to handles.
		public static void Returns(IntPtr instance, string method, object result) => JniHandles.Returns(instance, method, result);

		internal static void Add(JniCall call)
		{
			lock (calls)
				calls.Add(call);
		}
	}
}
