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
				oldElement.PropertyChanged -= OnElementPropertyChanged;
			Element = element;
			if (element != null)
				element.PropertyChanged += OnElementPropertyChanged;
			if (Tracker == null)
				Tracker = new VisualElementTracker(this);
			OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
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
				Element.PropertyChanged -= OnElementPropertyChanged;
				if (Platform.GetRenderer(Element) == this)
					Platform.SetRenderer(Element, null);
			}
			base.Dispose(disposing);
		}
	}
}
