// Stand-in for Java.Interop's JniArgumentValue: one JNI argument, 8 bytes wide.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	[StructLayout(LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset(0)] bool z;
		[FieldOffset(0)] int i;
		[FieldOffset(0)] long j;
		[FieldOffset(0)] float f;
		[FieldOffset(0)] IntPtr l;

		public JniArgumentValue(bool value) : this() => z = value;
		public JniArgumentValue(int value) : this() => i = value;
		public JniArgumentValue(long value) : this() => j = value;
		public JniArgumentValue(float value) : this() => f = value;
		public JniArgumentValue(IntPtr value) : this() => l = value;
		/// <summary>
		/// A peer that is not an IJavaObject gives zero here, whereas Java.Interop uses any peer's
		/// PeerReference handle.
		/// </summary>
		public JniArgumentValue(IJavaPeerable value) : this() => l = (value as IJavaObject)?.Handle ?? IntPtr.Zero;
	}
}
