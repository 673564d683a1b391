// Stand-in for Mono.Android's Android.Webkit.WebView: keeps the URL or page data it loads and the JavaScript interfaces added
// to it; CallJavascriptInterface plays the page calling one of them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Views;
using Java.Interop;

namespace Android.Webkit
{
	public class WebView : ViewGroup
	{
		readonly Dictionary<string, Java.Lang.Object> interfaces = new Dictionary<string, Java.Lang.Object>();

		public WebView(Context context) : base(context) { }

		public WebSettings Settings { get; } = new WebSettings();
		public string Url { get; private set; }

		public string Data { get; private set; }

		public virtual void LoadUrl(string url) => Url = url;

		public virtual void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) => Data = data;

		public virtual void AddJavascriptInterface(Java.Lang.Object obj, string interfaceName) => interfaces[interfaceName] = obj;

		// Host side: the page calls interfaceName.methodName(args). Only methods marked [JavascriptInterface] are seen,
		// under their [Export] name, and only while JavaScript is enabled.
		public object CallJavascriptInterface(string interfaceName, string methodName, params object[] args)
		{
			var target = Settings.JavaScriptEnabled && interfaces.TryGetValue(interfaceName, out var obj) ? obj : null;
			var method = target?.GetType().GetMethods().FirstOrDefault(m => m.IsDefined(typeof(JavascriptInterfaceAttribute))
				&& (m.GetCustomAttribute<ExportAttribute>()?.Name ?? m.Name) == methodName);
			if (method == null)
				throw new InvalidOperationException($"TypeError: {interfaceName}.{methodName} is not a function");
			return method.Invoke(target, args);
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b) => LayoutStacked();
	}
}
