// Stand-in for Syncfusion's GroupDescriptor: an item's group key, from KeySelector or else from the property named PropertyName.
using System;

namespace Syncfusion.DataSource
{
	public class GroupDescriptor
	{
		public string PropertyName { get; set; }

		public Func<object, object> KeySelector { get; set; }

		internal object KeyOf(object item) => KeySelector != null ? KeySelector(item) : item.GetType().GetProperty(PropertyName)?.GetValue(item);
	}
}
