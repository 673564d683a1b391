// Stand-in for Kotlin's Kotlin.Reflect.IKClass binding.
using Android.Runtime;

namespace Kotlin.Reflect
{
	public interface IKClass : IJavaObject
	{
	}
}
