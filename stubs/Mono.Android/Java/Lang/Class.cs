// Stand-in for Mono.Android's Java.Lang.Class: a handle that names a Java class.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		Class(IntPtr handle, JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}

		public static Class FromType(Type type) =>
			new Class(JniHandles.New("java/lang/Class", JniHandles.JavaClassOf(type)), JniHandleOwnership.TransferLocalRef);
	}
}
