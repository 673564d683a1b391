// Stand-in for Mono.Android's Android.OS.Bundle: a map of keys to the values put in it.
using System.Collections.Generic;

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object, IParcelable
	{
		/// <summary>
		/// A null key throws here, as Dictionary does; Android's Bundle accepts null keys.
		/// </summary>
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public bool IsEmpty => values.Count == 0;
		public ICollection<string> KeySet() => values.Keys;

		public void PutString(string key, string value) => values[key] = value;
		public void PutInt(string key, int value) => values[key] = value;
		public void PutBundle(string key, Bundle value) => values[key] = value;
		public void PutStringArray(string key, string[] value) => values[key] = value;
		public void PutParcelableArray(string key, IParcelable[] value) => values[key] = value;

		public string GetString(string key) => Get<string>(key);
		public int GetInt(string key) => values.TryGetValue(key, out var value) && value is int i ? i : 0;
		public Bundle GetBundle(string key) => Get<Bundle>(key);
		public string[] GetStringArray(string key) => Get<string[]>(key);
		public IParcelable[] GetParcelableArray(string key) => Get<IParcelable[]>(key);

		T Get<T>(string key) where T : class => values.TryGetValue(key, out var value) ? value as T : null;
	}
}
