// Stand-in for Syncfusion's rotator NavigationStripMode: how the strip of items below the rotator looks.
namespace Syncfusion.SfRotator.XForms
{
	public enum NavigationStripMode
	{
		Thumbnail
	}
}
