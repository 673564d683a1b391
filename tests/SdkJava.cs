using System;
using System.Reflection;
using Android.Runtime;

// Java's part in the SDK tests: the callback that a [Register] connector ("GetXxxHandler:Type, Assembly")
// names, through which Java calls a managed listener, and the platform object a Unified object wraps.
static class SdkJava
{
    public static Delegate JavaCallback(RegisterAttribute register)
    {
        var connector = register.Connector.Split(':');
        return (Delegate)Type.GetType(connector[1], true).GetMethod(connector[0], BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
    }

    public static object PlatformOf(object unified)
    {
        var current = unified.GetType().GetProperty("Current", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(unified);
        return current.GetType().GetProperty("PlatformImpl").GetValue(current);
    }
}
