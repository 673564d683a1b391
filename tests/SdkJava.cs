using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

// Java's part in the SDK tests: the callback that a [Register] connector ("GetXxxHandler:Type, Assembly")
// names, through which Java calls a managed listener, the platform object a Unified object wraps, and a Java object.
static class SdkJava
{
    public static Delegate JavaCallback(RegisterAttribute register)
    {
        var connector = register.Connector.Split(':');
        return (Delegate)Type.GetType(connector[1], true).GetMethod(connector[0], BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
    }

    // A new Java object of the SDK's class whose methods return what the host gives: name, result, name, result...
    public static IntPtr NewJava(string javaClass, params object[] results)
    {
        var handle = JNIEnv.StartCreateInstance("com/evsanix/datacapture/" + javaClass, "()V");
        for (int i = 0; i < results.Length; i += 2)
            JniCallLog.Returns(handle, (string)results[i], results[i + 1]);
        return handle;
    }

    public static object PlatformOf(object unified)
    {
        var current = unified.GetType().GetProperty("Current", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(unified);
        return current.GetType().GetProperty("PlatformImpl").GetValue(current);
    }
}
