// Stand-in for Mono.Android's Android.Content.ActivityFlags; NotExported is the receiver flag the head passes with it.
using System;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		GrantWriteUriPermission = 2,
		NotExported = 4,
	}
}
