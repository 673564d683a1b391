// Stand-in: the log of the JNI calls the Android host stand-in received, in order.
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

		internal static void Add(JniCall call)
		{
			lock (calls)
				calls.Add(call);
		}
	}
}
