// Stand-in for Mono.Android's Java.Util.EnumSet: its calls are recorded, and the constants added to it are kept.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register("java/util/EnumSet", DoNotGenerateAcw = true)]
	public abstract class EnumSet : Java.Lang.Object
	{
		readonly HashSet<Java.Lang.Object> items = new HashSet<Java.Lang.Object>();

		protected EnumSet(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public static unsafe EnumSet NoneOf(Java.Lang.Class elementType)
		{
			long type = (long)elementType.Handle;
			return GetObject<EnumSet>(JniHandles.Call("java/util/EnumSet", "noneOf", "(Ljava/lang/Class;)Ljava/util/EnumSet;", &type), JniHandleOwnership.TransferLocalRef);
		}

		public unsafe bool Add(Java.Lang.Object e)
		{
			long element = (long)e.Handle;
			JniHandles.Call("java/util/EnumSet", "add", "(Ljava/lang/Object;)Z", &element);
			// Add and Contains answer from the managed set of peers, not from the Java call's
			// return value.
			return items.Add(e);
		}

		public unsafe bool Contains(Java.Lang.Object o)
		{
			long element = (long)o.Handle;
			JniHandles.Call("java/util/EnumSet", "contains", "(Ljava/lang/Object;)Z", &element);
			return items.Contains(o);
		}
	}
}
