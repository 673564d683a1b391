// Stand-in for Syncfusion's DataSource: the grouping a list view applies to its items.
using System.Collections.ObjectModel;

namespace Syncfusion.DataSource
{
	public class DataSource
	{
		public ObservableCollection<GroupDescriptor> GroupDescriptors { get; } = new ObservableCollection<GroupDescriptor>();
	}
}
