// Stand-in for Kotlin's Kotlin.Jvm.Internal.DefaultConstructorMarker binding.
using Android.Runtime;

namespace Kotlin.Jvm.Internal
{
	[Register("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
	public sealed class DefaultConstructorMarker : Java.Lang.Object
	{
	}
}
