// Stand-in for Syncfusion's list view GridLayout: how many items a list line holds, and scrolling its list to a row.
using Xamarin.Forms;

namespace Syncfusion.ListView.XForms
{
	public class GridLayout
	{
		internal SfListView ListView;

		public int SpanCount { get; set; } = 1;

		public void ScrollToRowIndex(int rowIndex, ScrollToPosition position, bool disableAnimation = false) => ListView?.ScrollToRow(rowIndex, position, !disableAnimation);
	}
}
