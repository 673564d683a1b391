// Stand-in for Kotlin's Kotlin.Jvm.Functions.IFunction0 binding.
using Android.Runtime;

namespace Kotlin.Jvm.Functions
{
	public interface IFunction0 : IJavaObject
	{
	}
}
