// Stand-in for Rg.Plugins.Popup's ScaleAnimation: it only holds the values a popup is shown and hidden with.
using Rg.Plugins.Popup.Enums;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Animations
{
	public class ScaleAnimation
	{
		public MoveAnimationOptions PositionIn { get; set; }
		public MoveAnimationOptions PositionOut { get; set; }
		public double ScaleIn { get; set; }
		public double ScaleOut { get; set; }
		public uint DurationIn { get; set; }
		public uint DurationOut { get; set; }
		public Easing EasingIn { get; set; }
		public Easing EasingOut { get; set; }
		public bool HasBackgroundAnimation { get; set; }
	}
}
