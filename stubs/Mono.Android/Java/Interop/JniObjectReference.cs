// Stand-in for Java.Interop's JniObjectReference: a JNI object reference.
using System;

namespace Java.Interop
{
	public struct JniObjectReference
	{
		internal JniObjectReference(IntPtr handle) => Handle = handle;

		public IntPtr Handle { get; }
	}
}
