using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using BELLABEX.Droid;
using Rg.Plugins.Popup.Services;
using Shared;
using Shared.Data;
using Shared.ServiceInterfaces;
using Shared.Setup;
using WebApi;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Application = Xamarin.Forms.Application;

namespace Tests
{
    /// <summary>
    /// The base of the tests that run the app as a person does: a fresh install (its files in a new
    /// temporary folder; the settings and the database an earlier test opened are dropped, and again
    /// after the test), the backend replacement on a free port that the service URL setting points at,
    /// and the console screen taking the commands typed.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        protected readonly TempFileSystem files;
        protected Server server;

        protected AppTest(string prefix)
        {
            files = new TempFileSystem(prefix);
            DependencyService.RegisterSingleton<IFileSystem>(files);
            fresh();
        }

        public virtual void Dispose()
        {
            while (PopupNavigation.PopupStack.Count > 0)
                PopupNavigation.PopAsync().Wait();
            Application.Current = null;
            Environment.SetEnvironmentVariable("BELLABEX_SERVICE_URL", null);
            server?.Dispose();
            fresh();
        }

        /// <summary>
        /// The backend replacement serves the data file (the sample when null).
        /// </summary>
        protected void serve(string dataPath = null)
        {
            server = Server.Start(0, dataPath);
            Environment.SetEnvironmentVariable("BELLABEX_SERVICE_URL", server.Url);
        }

        /// <summary>
        /// The app as Android starts it: the main activity created, which loads the brand's App.
        /// </summary>
        protected static App start()
        {
            new MainActivity().PerformCreate(null);
            return (App)Application.Current;
        }

        /// <summary>
        /// The console screen takes the commands, as a person types them, and gives back what it showed.
        /// </summary>
        protected static string console(params string[] commands)
        {
            StringWriter screen = new StringWriter();
            new ConsoleScreenHost(new StringReader(string.Join("\n", commands) + "\nquit\n"), screen) { Popups = PopupNavigation.PopupStack, PopPopup = () => PopupNavigation.PopAsync() }.Run();
            return screen.ToString();
        }

        protected static async Task until(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
                await Task.Delay(50);
        }

        private static void fresh()
        {
            typeof(Settings).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            typeof(Database).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }
    }
}
