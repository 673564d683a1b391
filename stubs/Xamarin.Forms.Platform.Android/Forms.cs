// Stand-in for the Forms Android start call: installs the platform services Forms needs and registers the renderers.
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
	public static class Forms
	{
		internal static Context Context { get; private set; }

		public static void Init(Context activity, Bundle bundle)
		{
			Context = activity;
			Device.PlatformServices = new AndroidPlatformServices();
			Device.Info = new AndroidDeviceInfo(activity);
			DependencyService.Register<ISystemResourcesProvider, ResourcesProvider>();
			Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
		}
	}
}
