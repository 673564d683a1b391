// Stand-in for Syncfusion's expander ExpandDirection: whether the content opens below or above the header.
namespace Syncfusion.XForms.Expander
{
	public enum ExpandDirection
	{
		Down,
		Up
	}
}
