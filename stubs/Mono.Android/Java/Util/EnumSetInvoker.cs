// Stand-in for Mono.Android's Java.Util.EnumSetInvoker: wraps a Java EnumSet.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/EnumSet", DoNotGenerateAcw = true)]
	internal sealed class EnumSetInvoker : EnumSet
	{
		public EnumSetInvoker(IntPtr handle, JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}
	}
}
