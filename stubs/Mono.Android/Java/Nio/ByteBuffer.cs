// Stand-in for Mono.Android's Java.Nio.ByteBuffer.
using System;
using Android.Runtime;

namespace Java.Nio
{
	[Register("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public abstract class ByteBuffer : Buffer
	{
		protected ByteBuffer(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		private protected ByteBuffer(int capacity)
			: base(capacity)
		{
		}

		/// <summary>
		/// Builds the invoker itself, whereas Mono.Android calls Java's allocateDirect.
		/// </summary>
		public static ByteBuffer AllocateDirect(int capacity) => new ByteBufferInvoker(capacity);
	}
}
