// Stand-in for Mono.Android's Java.Lang.NullPointerException.
namespace Java.Lang
{
	public class NullPointerException : RuntimeException
	{
	}
}
