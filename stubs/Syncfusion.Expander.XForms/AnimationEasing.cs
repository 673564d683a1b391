// Stand-in for Syncfusion's expander AnimationEasing: the easing of the expand and collapse animation (None: no animation).
namespace Syncfusion.XForms.Expander
{
	public enum AnimationEasing
	{
		Linear,
		SinIn,
		SinOut,
		SinInOut,
		None
	}
}
