// Stand-in for Mono.Android's Android.Runtime.Extensions: JavaCast.
using Java.Lang;

namespace Android.Runtime
{
	public static class Extensions
	{
		public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject =>
			instance == null ? null : instance as TResult ?? Object.GetObject<TResult>(instance.Handle, JniHandleOwnership.DoNotTransfer);
	}
}
