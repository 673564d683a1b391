// Stand-in for Syncfusion's list view GridLayout: how many items a list line holds.
namespace Syncfusion.ListView.XForms
{
	public class GridLayout
	{
		public int SpanCount { get; set; } = 1;
	}
}
