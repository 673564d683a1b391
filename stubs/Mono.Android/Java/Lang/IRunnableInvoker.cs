// Stand-in for Mono.Android's Java.Lang.IRunnableInvoker: wraps a Java Runnable.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal sealed class IRunnableInvoker : Object, IRunnable
	{
		public IRunnableInvoker(IntPtr handle, JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}
	}
}
