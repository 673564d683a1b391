// Stand-in for Syncfusion's Forms-side SfExpander, the element that the expander's Android renderer draws.
// It holds a header and a content view, raises Expanding/Collapsing (a handler may cancel) and Expanded/Collapsed when the
// renderer asks, shows the content again whenever it expands (the renderer hides it after a collapse), and raises Header
// and Content again once the platform has set the element's renderer (the renderer maps those two only on a change).
using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace Syncfusion.XForms.Expander
{
	public class SfExpander : View
	{
		public static readonly BindableProperty HeaderProperty = BindableProperty.Create(nameof(Header), typeof(View), typeof(SfExpander));
		public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(SfExpander));
		public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(SfExpander), false,
			propertyChanged: (bindable, oldValue, newValue) =>
			{
				var content = ((SfExpander)bindable).Content;
				if ((bool)newValue && content != null)
					content.IsVisible = true;
			});
		public static readonly BindableProperty ExpandDirectionProperty = BindableProperty.Create(nameof(ExpandDirection), typeof(ExpandDirection), typeof(SfExpander), ExpandDirection.Down);
		public static readonly BindableProperty AnimationEasingProperty = BindableProperty.Create(nameof(AnimationEasing), typeof(AnimationEasing), typeof(SfExpander), AnimationEasing.Linear);
		public static readonly BindableProperty AnimationDurationProperty = BindableProperty.Create(nameof(AnimationDuration), typeof(double), typeof(SfExpander), 250d);
		public static readonly BindableProperty HeaderBackgroundColorProperty = BindableProperty.Create(nameof(HeaderBackgroundColor), typeof(Color), typeof(SfExpander), Color.Transparent);
		public static readonly BindableProperty IconColorProperty = BindableProperty.Create(nameof(IconColor), typeof(Color), typeof(SfExpander), Color.Black);
		public static readonly BindableProperty HeaderIconPositionProperty = BindableProperty.Create(nameof(HeaderIconPosition), typeof(IconPosition), typeof(SfExpander), IconPosition.Right);

		public event EventHandler<CancelEventArgs> Expanding;
		public event EventHandler Expanded;
		public event EventHandler<CancelEventArgs> Collapsing;
		public event EventHandler Collapsed;

		public View Header { get => (View)GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
		public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
		public bool IsExpanded { get => (bool)GetValue(IsExpandedProperty); set => SetValue(IsExpandedProperty, value); }
		public ExpandDirection ExpandDirection { get => (ExpandDirection)GetValue(ExpandDirectionProperty); set => SetValue(ExpandDirectionProperty, value); }
		public AnimationEasing AnimationEasing { get => (AnimationEasing)GetValue(AnimationEasingProperty); set => SetValue(AnimationEasingProperty, value); }
		public double AnimationDuration { get => (double)GetValue(AnimationDurationProperty); set => SetValue(AnimationDurationProperty, value); }
		public Color HeaderBackgroundColor { get => (Color)GetValue(HeaderBackgroundColorProperty); set => SetValue(HeaderBackgroundColorProperty, value); }
		public Color IconColor { get => (Color)GetValue(IconColorProperty); set => SetValue(IconColorProperty, value); }
		public IconPosition HeaderIconPosition { get => (IconPosition)GetValue(HeaderIconPositionProperty); set => SetValue(HeaderIconPositionProperty, value); }

		internal IVisual ActualVisual { get; set; } = VisualMarker.Default;

		internal object NativeObject { get; set; }

		// The renderer sets NativeObject before it takes the native view as its control; the platform sets the element's
		// renderer (its attached "Renderer" property) once the renderer has finished, so Header and Content are raised then.
		protected override void OnPropertyChanged(string propertyName = null)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName == "Renderer" && NativeObject != null)
			{
				OnPropertyChanged(nameof(Header));
				OnPropertyChanged(nameof(Content));
			}
		}

		internal bool RaiseExpandingEvent() => Raise(Expanding);

		internal bool RaiseCollapsingEvent() => Raise(Collapsing);

		internal void RaiseExpandedEvent() => Expanded?.Invoke(this, EventArgs.Empty);

		internal void RaiseCollapsedEvent() => Collapsed?.Invoke(this, EventArgs.Empty);

		internal void InvalidateFormsView() => InvalidateMeasure();

		bool Raise(EventHandler<CancelEventArgs> handler)
		{
			var args = new CancelEventArgs();
			handler?.Invoke(this, args);
			return !args.Cancel;
		}
	}
}
