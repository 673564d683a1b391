using Shared;
using Xamarin.Forms;

[assembly: Dependency(typeof(BELLABEX.ApplicationFactory))]
namespace BELLABEX
{
    /// <summary>
    /// Builds the app for the BELLABEX brand; the Android head finds it through DependencyService.
    /// </summary>
    public class ApplicationFactory : IApplicationFactory
    {
        public App Create()
        {
            return new App(new Brand());
        }
    }
}
