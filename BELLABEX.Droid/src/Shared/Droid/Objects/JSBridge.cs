/*
 * Lets JavaScript in a web view call invokeAction with a string, which is forwarded to the
 * renderer's element; the renderer is held weakly so the bridge does not keep it alive.
 */
using Android.Webkit;
using Java.Interop;
using System;
using CustomRenderer.Droid;
using Object = Java.Lang.Object;

namespace Shared.Droid.Objects
{
    public class JSBridge : Object
    {
        readonly WeakReference<HybridWebViewRenderer> hybridWebViewRenderer;

        public JSBridge(HybridWebViewRenderer hybridRenderer)
        {
            hybridWebViewRenderer = new WeakReference<HybridWebViewRenderer>(hybridRenderer);
        }

        [JavascriptInterface]
        [Export("invokeAction")]
        public void InvokeAction(string data)
        {
            // Once the renderer has been collected, calls are ignored.
            if (hybridWebViewRenderer != null && hybridWebViewRenderer.TryGetTarget(out HybridWebViewRenderer hybridRenderer))
            {
                hybridRenderer.Element.InvokeAction(data);
            }
        }
    }
}
