// Stand-in for Mono.Android's Android.Content.PM.ConfigChanges.
using System;

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		Keyboard = 0x10,
		KeyboardHidden = 0x20,
		Orientation = 0x80,
		ScreenSize = 0x400,
	}
}
