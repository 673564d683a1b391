// Stand-in for Syncfusion's list view Orientation: the direction the list runs in.
namespace Syncfusion.ListView.XForms
{
	public enum Orientation
	{
		Vertical,
		Horizontal
	}
}
