// Stand-in for Mono.Android's Java.Lang.Object: a managed peer that keeps a handle.
// An object made in C# gets a new handle tied to it, so GetObject<T>(handle) returns it again.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IDisposable
	{
		static long nextHandle = 0x10000;
		static readonly Dictionary<IntPtr, object> peers = new Dictionary<IntPtr, object>();

		IntPtr handle;

		public Object()
		{
			handle = NewHandle();
			lock (peers)
				peers[handle] = this;
		}

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			this.handle = handle;
		}

		public IntPtr Handle => handle;

		internal static IntPtr NewHandle() => new IntPtr(System.Threading.Interlocked.Increment(ref nextHandle));

		internal static object PeerOf(IntPtr handle)
		{
			lock (peers)
				return peers.TryGetValue(handle, out var peer) ? peer : null;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
