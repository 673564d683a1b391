// Stand-in for Mono.Android's Android.App.Application; Application.Context is the process's application context.
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context
	{
		static Android.Content.Context context;

		public Application()
		{
		}

		public static Android.Content.Context Context => context ??= new Application();
	}
}
