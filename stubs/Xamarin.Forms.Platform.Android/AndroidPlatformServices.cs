// Stand-in for the Forms Android platform services: main-thread calls run inline, timers on the thread pool.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	internal class AndroidPlatformServices : IPlatformServices
	{
		/// <summary>
		/// Always false, where Forms on Android checks for a caller off the main looper.
		/// </summary>
		public bool IsInvokeRequired => false;

		public string RuntimePlatform => Device.Android;

		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread(Action action) => action();

		public Ticker CreateTicker() => new AndroidTicker();

		// Every loaded assembly, so DependencyService and ExportRenderer registration find the app's.
		public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

		public string GetHash(string input) => GetMD5Hash(input);

		public string GetMD5Hash(string input) => string.Concat(MD5.HashData(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));

		public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size)
			{
				case NamedSize.Micro: return 10;
				case NamedSize.Small: return 14;
				case NamedSize.Medium: return 17;
				case NamedSize.Large: return 22;
				case NamedSize.Body: return 16;
				case NamedSize.Caption: return 12;
				case NamedSize.Header: return 96;
				case NamedSize.Title: return 24;
				case NamedSize.Subtitle: return 16;
				default: return 14;
			}
		}

		public Color GetNamedColor(string name) => Color.Default;

		public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => new HttpClient().GetStreamAsync(uri, cancellationToken);

		/// <summary>
		/// Throws, where Forms on Android returns app storage.
		/// </summary>
		public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

		/// <summary>
		/// Only prints the address; Forms on Android starts a view activity for it.
		/// </summary>
		public void OpenUriAction(Uri uri) => Console.WriteLine("open " + uri);

		public void StartTimer(TimeSpan interval, Func<bool> callback)
		{
			Task.Run(async () =>
			{
				do
					await Task.Delay(interval);
				while (callback());
			});
		}

		public void QuitApplication() => Environment.Exit(0);

		// No native measuring here: a view asks for what its requests say.
		public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);
	}
}
