// Stand-in for Mono.Android's Java.Lang.Long: a boxed long (here only passed and wrapped).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object
	{
		readonly long value;

		public Long(long value) => this.value = value;

		Long(IntPtr handle, JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}

		public long LongValue() => value;
	}
}
