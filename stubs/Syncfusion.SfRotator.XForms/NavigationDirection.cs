// Stand-in for Syncfusion's rotator NavigationDirection: the direction items move in.
namespace Syncfusion.SfRotator.XForms
{
	public enum NavigationDirection
	{
		Horizontal
	}
}
