// Stand-in for Kotlin's Kotlin.Jvm.Functions.IFunction1 binding.
using Android.Runtime;

namespace Kotlin.Jvm.Functions
{
	public interface IFunction1 : IJavaObject
	{
	}
}
