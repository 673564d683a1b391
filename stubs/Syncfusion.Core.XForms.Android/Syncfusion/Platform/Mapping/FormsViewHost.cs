// Stand-in part of the Syncfusion Android helpers: the native view that CreateNativeView returns. It holds the renderers
// of a Forms view and its descendants, and sizes the view the way Forms measures and lays it out.
using Android.Content;
using Android.Views;
using Forms = Xamarin.Forms;
using FormsPlatform = Xamarin.Forms.Platform.Android.Platform;

namespace Syncfusion.Platform.Mapping
{
	internal class FormsViewHost : ViewGroup
	{
		readonly Forms.View view;

		public FormsViewHost(Context context, Forms.View view) : base(context)
		{
			this.view = view;
			FormsPlatform.Render(view, this, true);
		}

		float Density => Resources.DisplayMetrics.Density;

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			double Constraint(int spec) => MeasureSpec.GetMode(spec) == MeasureSpecMode.Unspecified ? double.PositiveInfinity : MeasureSpec.GetSize(spec) / Density;
			Forms.Size size = view.Measure(Constraint(widthMeasureSpec), Constraint(heightMeasureSpec), Forms.MeasureFlags.IncludeMargins).Request;
			SetMeasuredDimension(ResolveSize((int)(size.Width * Density), widthMeasureSpec), ResolveSize((int)(size.Height * Density), heightMeasureSpec));
		}

		// Forms lays the view out in dp; the trackers then move the renderers' views.
		protected override void OnLayout(bool changed, int l, int t, int r, int b) => view.Layout(new Forms.Rectangle(0, 0, (r - l) / Density, (b - t) / Density));

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				FormsPlatform.Remove(view, this, true);
			base.Dispose(disposing);
		}
	}
}
