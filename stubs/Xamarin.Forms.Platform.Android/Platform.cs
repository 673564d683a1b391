// Stand-in for the Forms Android platform: keeps each element's renderer and creates the registered ones for a shown page.
using Android.Content;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public static class Platform
	{
		static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), null);

		public static IVisualElementRenderer GetRenderer(VisualElement element) => (IVisualElementRenderer)element.GetValue(RendererProperty);

		public static void SetRenderer(VisualElement element, IVisualElementRenderer renderer) => element.SetValue(RendererProperty, renderer);

		public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
		{
			IVisualElementRenderer renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element, context) ?? new DefaultRenderer(context);
			renderer.SetElement(element);
			SetRenderer(element, renderer);
			return renderer;
		}

		// Creates the renderers that [assembly: ExportRenderer] registers for the page's elements that have none yet.
		public static void ShowPage(Page page, Context context) => Render(page, context, true);

		internal static void Render(Element element, Context context, bool descend)
		{
			if (element is VisualElement visual && GetRenderer(visual) == null && Registrar.Registered.GetHandlerTypeForObject(visual) != null)
				CreateRendererWithContext(visual, context);
			if (descend)
				foreach (Element child in ((IElementController)element).LogicalChildren)
					Render(child, context, true);
		}
	}
}
