// Stand-in for Mono.Android's Java.Lang.Throwable: a Java exception, thrown as a .NET exception.
namespace Java.Lang
{
	public class Throwable : System.Exception
	{
		public Throwable()
		{
		}

		public Throwable(string message)
			: base(message)
		{
		}
	}
}
