// Stand-in for Mono.Android's Java.Nio.ByteBufferInvoker: wraps a Java ByteBuffer, or one made by AllocateDirect.
using System;
using Android.Runtime;

namespace Java.Nio
{
	[Register("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	internal sealed class ByteBufferInvoker : ByteBuffer
	{
		public ByteBufferInvoker(IntPtr handle, JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}

		internal ByteBufferInvoker(int capacity)
			: base(capacity)
		{
		}
	}
}
