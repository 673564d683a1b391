// Stand-in for Rg.Plugins.Popup's MoveAnimationOptions: where a popup comes from and goes to.
namespace Rg.Plugins.Popup.Enums
{
	public enum MoveAnimationOptions
	{
		Center
	}
}
