// Stand-in for the Forms Android platform: keeps each element's renderer and creates the registered ones for a shown page.
using Android.Content;
using Android.Views;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public static class Platform
	{
		static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), null);

		public static IVisualElementRenderer GetRenderer(VisualElement element) => (IVisualElementRenderer)element.GetValue(RendererProperty);

		public static void SetRenderer(VisualElement element, IVisualElementRenderer renderer)
		{
			element.SetValue(RendererProperty, renderer);
			element.IsPlatformEnabled = renderer != null;
		}

		public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
		{
			IVisualElementRenderer renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element, context) ?? new DefaultRenderer(context);
			renderer.SetElement(element);
			SetRenderer(element, renderer);
			return renderer;
		}

		// Creates the renderers that [assembly: ExportRenderer] registers for the page's elements that have none yet,
		// and puts their views into the root.
		public static void ShowPage(Page page, ViewGroup root) => Render(page, root, true);

		// Every element shown takes part in Forms layout; a page not laid out yet is laid out on the screen.
		public static void Render(Element element, ViewGroup root, bool descend)
		{
			if (element is VisualElement visual)
			{
				visual.IsPlatformEnabled = true;
				if (visual is Page page && page.Width < 0)
					page.Layout(new Rectangle(Point.Zero, Device.Info.ScaledScreenSize));
				if (GetRenderer(visual) == null && Registrar.Registered.GetHandlerTypeForObject(visual) != null)
				{
					IVisualElementRenderer renderer = CreateRendererWithContext(visual, root.Context);
					root.AddView(renderer.View);
					renderer.Tracker.UpdateLayout();
				}
			}
			if (descend)
				foreach (Element child in ((IElementController)element).LogicalChildren)
					Render(child, root, true);
		}

		// An element that leaves the shown tree takes its renderer's view out of the root and disposes the renderer.
		public static void Remove(Element element, ViewGroup root, bool descend)
		{
			IVisualElementRenderer renderer = element is VisualElement visual ? GetRenderer(visual) : null;
			if (renderer != null)
			{
				root.RemoveView(renderer.View);
				renderer.Dispose();
			}
			if (descend)
				foreach (Element child in ((IElementController)element).LogicalChildren)
					Remove(child, root, true);
		}
	}
}
