// Stand-in for Mono.Android's Java.Lang.Enum: base of the bound Java enums.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
