// Stand-in for Syncfusion's expander IconPosition: where the header's expand icon sits, if anywhere.
namespace Syncfusion.XForms.Expander
{
	public enum IconPosition
	{
		Left,
		Right,
		None
	}
}
