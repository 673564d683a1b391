// Stand-in for Mono.Android's Android.Content.IntentFilter: the actions a receiver takes.
using System.Collections.Generic;

namespace Android.Content
{
	public class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string>();

		public IntentFilter()
		{
		}

		public IntentFilter(string action)
		{
			AddAction(action);
		}

		/// <summary>
		/// Repeats are kept; Android stores each once.
		/// </summary>
		public void AddAction(string action) => actions.Add(action);
		public bool HasAction(string action) => action != null && actions.Contains(action);
	}
}
