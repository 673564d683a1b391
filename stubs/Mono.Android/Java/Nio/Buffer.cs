// Stand-in for Mono.Android's Java.Nio.Buffer: a direct buffer over unmanaged memory.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Nio
{
	[Register("java/nio/Buffer", DoNotGenerateAcw = true)]
	public abstract class Buffer : Java.Lang.Object
	{
		int capacity;
		IntPtr address;

		protected Buffer(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		private protected unsafe Buffer(int capacity)
		{
			this.capacity = capacity;
			// Freed only by Dispose here, whereas Java frees a direct buffer's memory when the
			// buffer is collected.
			address = Marshal.AllocHGlobal(Math.Max(capacity, 1));
			new Span<byte>((void*)address, capacity).Clear();
		}

		public int Capacity() => capacity;

		public IntPtr GetDirectBufferAddress() => address;

		protected override void Dispose(bool disposing)
		{
			if (address != IntPtr.Zero)
				Marshal.FreeHGlobal(address);
			address = IntPtr.Zero;
			base.Dispose(disposing);
		}
	}
}
