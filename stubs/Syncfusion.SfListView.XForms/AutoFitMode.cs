// Stand-in for Syncfusion's list view AutoFitMode: whether rows size to their content (the stand-in always uses ItemSize).
namespace Syncfusion.ListView.XForms
{
	public enum AutoFitMode
	{
		None
	}
}
