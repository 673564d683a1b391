using System;
using Xamarin.Forms;

namespace Shared.Controls.Views
{
    /// <summary>
    /// A WebView whose page can call back into the app through the registered action.
    /// </summary>
    public class HybridWebView : WebView
    {
        Action<string> action;

        public void RegisterAction(Action<string> callback)
        {
            action = callback;
        }

        public void InvokeAction(string data)
        {
            action?.Invoke(data);
        }
    }
}
