// Stand-in for Mono.Android's Android.Webkit.JavascriptInterfaceAttribute: marks a method the page may call.
using System;

namespace Android.Webkit
{
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavascriptInterfaceAttribute : Attribute
	{
	}
}
