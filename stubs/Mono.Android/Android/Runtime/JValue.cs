// Stand-in for Mono.Android's Android.Runtime.JValue: one JNI argument, 8 bytes wide.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	[StructLayout(LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset(0)] bool z;
		[FieldOffset(0)] IntPtr l;

		public JValue(bool value) : this() => z = value;
		public JValue(IntPtr value) : this() => l = value;
		public JValue(IJavaObject value) : this() => l = value?.Handle ?? IntPtr.Zero;
	}
}
