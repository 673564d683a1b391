// Stand-in for Mono.Android's Android.App.ActivityAttribute (manifest entry of an activity).
using System;
using Android.Content.PM;

namespace Android.App
{
	/// <summary>
	/// Mono.Android's attribute has many more properties.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
	}
}
