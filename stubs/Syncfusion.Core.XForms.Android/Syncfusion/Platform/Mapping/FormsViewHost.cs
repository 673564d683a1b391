// Stand-in part of the Syncfusion Android helpers: the native view that CreateNativeView returns. It holds the renderers
// of a Forms view and its descendants, and sizes the view the way Forms measures and lays it out.
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using Forms = Xamarin.Forms;
using FormsPlatform = Xamarin.Forms.Platform.Android.Platform;

namespace Syncfusion.Platform.Mapping
{
	internal class FormsViewHost : ViewGroup
	{
		readonly Forms.View view;
		readonly List<IVisualElementRenderer> renderers = new List<IVisualElementRenderer>();

		public FormsViewHost(Context context, Forms.View view) : base(context)
		{
			this.view = view;
			Render(view);
		}

		float Density => Resources.DisplayMetrics.Density;

		// Every element takes part in Forms layout; the view itself and each descendant with a registered renderer get one.
		void Render(Forms.Element element)
		{
			if (element is Forms.VisualElement visual)
			{
				visual.IsPlatformEnabled = true;
				if (visual == view || (FormsPlatform.GetRenderer(visual) == null && Registrar.Registered.GetHandlerTypeForObject(visual) != null))
				{
					IVisualElementRenderer renderer = FormsPlatform.CreateRendererWithContext(visual, Context);
					renderers.Add(renderer);
					AddView(renderer.View);
				}
			}
			foreach (Forms.Element child in ((Forms.IElementController)element).LogicalChildren)
				Render(child);
		}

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
				foreach (IVisualElementRenderer renderer in renderers)
					renderer.Dispose();
			base.Dispose(disposing);
		}
	}
}
