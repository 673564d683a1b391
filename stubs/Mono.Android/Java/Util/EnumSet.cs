// Stand-in for Mono.Android's Java.Util.EnumSet.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/EnumSet", DoNotGenerateAcw = true)]
	public abstract class EnumSet : Java.Lang.Object
	{
		protected EnumSet(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
