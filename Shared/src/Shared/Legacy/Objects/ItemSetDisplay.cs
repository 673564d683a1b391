/*
 * Stores a display set's type and its JSON parameters; display field numbers are one-based in the
 * JSON and zero-based once read.
 */
using System;
using Newtonsoft.Json;
using Shared.Serializers;
using SQLite;

namespace Shared.Legacy.Objects {
	public class ItemSetDisplay {

		public class SetParameter {
			public int[] DisplayFields = new int[] {};
		}

		public string Type { get; set; }
		public string Parameters { get; set; }

		[Ignore, JsonIgnore]
		public SetParameter SetParameters {
			// Reparsed on every read, turning [1, 3] into [0, 2]. Any exception is swallowed and
			// the current p is returned, which is null if deserialization itself failed.
			get {
				if (!string.IsNullOrEmpty(Parameters)) {
					SetParameter p = null;
					try {
						p = JSON.Deserialize<SetParameter>(Parameters);
						for (int i = 0; i < p.DisplayFields.Length; i++) { p.DisplayFields[i]--; }
					} catch { }
					return p;
				}
				return null;
			}
		}

		public ItemSetDisplay() {}

		public ItemSetDisplay(System.Collections.Generic.Dictionary<string, Object> row) {
			Type = Convert.ToString(row, "type");
			Parameters = Convert.ToString(row, "parameters");
		}
	}
}
