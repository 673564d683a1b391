// Stand-in for Mono.Android's Java.Lang.RuntimeException.
namespace Java.Lang
{
	public class RuntimeException : Exception
	{
		public RuntimeException()
		{
		}

		/// <summary>
		/// Creates no Java exception, unlike Mono.Android's constructor.
		/// </summary>
		public RuntimeException(string message)
			: base(message)
		{
		}
	}
}
