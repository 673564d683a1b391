// Stand-in for Mono.Android's Android.Content.BroadcastReceiverAttribute (manifest entry of a receiver).
using System;

namespace Android.Content
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public bool Enabled { get; set; }
		public bool Exported { get; set; }
	}
}
