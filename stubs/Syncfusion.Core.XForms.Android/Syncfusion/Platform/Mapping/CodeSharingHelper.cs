// Stand-in for the Syncfusion Android code-sharing helper: turns a Forms view into a native view and copies Forms view state onto native views.
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using AView = Android.Views.View;
using Forms = Xamarin.Forms;

namespace Syncfusion.Platform.Mapping
{
	public static class CodeSharingHelper
	{
		// The Forms view takes the parent and binding context it would have in a Forms layout; its renderers are hosted
		// in a native view that measures and lays it out through Forms.
		public static AView CreateNativeView(Forms.View view, Forms.View parent, object bindingContext, Context context)
		{
			if (view.Parent == null)
				view.Parent = parent;
			BindableObject.SetInheritedBindingContext(view, bindingContext);
			return new FormsViewHost(context, view);
		}

		public static void UpdateFormsViewToNativeView(Forms.View view, AView nativeView)
		{
			if (view.BackgroundColor != Color.Default)
				nativeView.SetBackgroundColor(view.BackgroundColor.GetNativePlatformColor());
			UpdateFlowDirectionToFormsView(view, nativeView);
		}

		public static void UpdateFlowDirectionToFormsView(Forms.View view, AView nativeView) =>
			nativeView.LayoutDirection = ((IVisualElementController)view).EffectiveFlowDirection.IsRightToLeft() ? LayoutDirection.Rtl : LayoutDirection.Ltr;
	}
}
