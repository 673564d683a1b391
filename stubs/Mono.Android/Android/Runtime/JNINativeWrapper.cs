// Stand-in for Mono.Android's Android.Runtime.JNINativeWrapper: hands the delegate back as it is.
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate(Delegate dlg) => dlg;
	}
}
