// Stand-in for Mono.Android's Android.App.Application; Application.Context is the process's application context.
namespace Android.App
{
	public class Application : Android.Content.Context
	{
		static Android.Content.Context context;

		public static Android.Content.Context Context => context ??= new Application();
	}
}
