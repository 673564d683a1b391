// Stand-in for Mono.Android's Java.Util.HashSet.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/HashSet", DoNotGenerateAcw = true)]
	public class HashSet : Java.Lang.Object
	{
		/// <summary>
		/// Mono.Android's HashSet also has public constructors.
		/// </summary>
		protected HashSet(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
