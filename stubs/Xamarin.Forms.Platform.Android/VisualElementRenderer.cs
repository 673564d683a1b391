// Stand-in for the Forms Android base renderer: a view group that follows one element.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Views;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public abstract class VisualElementRenderer<TElement> : ViewGroup, IVisualElementRenderer where TElement : VisualElement
	{
		protected VisualElementRenderer(Context context) : base(context)
		{
		}

		[Obsolete]
		protected VisualElementRenderer() : base(Forms.Context)
		{
		}

		public TElement Element { get; private set; }

		public VisualElementTracker Tracker { get; private set; }

		VisualElement IVisualElementRenderer.Element => Element;

		AView IVisualElementRenderer.View => this;

		void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

		// Swaps the element, moves the property subscription to the new one and tells the renderer.
		public void SetElement(TElement element)
		{
			TElement oldElement = Element;
			if (oldElement != null)
				oldElement.PropertyChanged -= OnPropertyChanged;
			Element = element;
			if (element != null)
				element.PropertyChanged += OnPropertyChanged;
			if (Tracker == null)
				Tracker = new VisualElementTracker(this);
			OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
		}

		// A change of the element's bounds moves the native view, then the renderer hears of the change.
		void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == VisualElement.XProperty.PropertyName || e.PropertyName == VisualElement.YProperty.PropertyName
				|| e.PropertyName == VisualElement.WidthProperty.PropertyName || e.PropertyName == VisualElement.HeightProperty.PropertyName)
				Tracker.UpdateLayout();
			OnElementPropertyChanged(sender, e);
		}

		protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
		{
		}

		protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && Element != null)
			{
				Element.PropertyChanged -= OnPropertyChanged;
				if (Platform.GetRenderer(Element) == this)
					Platform.SetRenderer(Element, null);
			}
			base.Dispose(disposing);
		}
	}
}
