// Stand-in for Syncfusion's SfRotator: a Forms view that shows one item at a time through its ItemTemplate.
// While EnableAutoPlay is on it moves to the next item every NavigationDelay milliseconds (back to the first when looping).
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.SfRotator.XForms
{
	public class SfRotator : ContentView
	{
		public static readonly BindableProperty ItemsSourceProperty = Create(nameof(ItemsSource), typeof(IEnumerable), null);
		public static readonly BindableProperty ItemTemplateProperty = Create(nameof(ItemTemplate), typeof(DataTemplate), null);
		public static readonly BindableProperty EnableAutoPlayProperty = Create(nameof(EnableAutoPlay), typeof(bool), false);

		int index;
		bool playing;

		public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
		public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
		public bool EnableAutoPlay { get => (bool)GetValue(EnableAutoPlayProperty); set => SetValue(EnableAutoPlayProperty, value); }
		public bool EnableLooping { get; set; }
		/// <summary>
		/// Swiping, direction and strip mode are only stored here and change nothing on screen,
		/// unlike Syncfusion's rotator, which lets the user swipe between items and draws a
		/// navigation strip.
		/// </summary>
		public bool EnableSwiping { get; set; }
		public int NavigationDelay { get; set; } = 2000;
		public NavigationDirection NavigationDirection { get; set; }
		public NavigationStripMode NavigationStripMode { get; set; }

		static BindableProperty Create(string name, Type type, object defaultValue) =>
			BindableProperty.Create(name, type, typeof(SfRotator), defaultValue, propertyChanged: OnRotatorPropertyChanged);

		// Only an items source can be an INotifyCollectionChanged here; the rotator follows its changes.
		static void OnRotatorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var rotator = (SfRotator)bindable;
			if (oldValue is INotifyCollectionChanged oldItems)
				oldItems.CollectionChanged -= rotator.OnItemsChanged;
			if (newValue is INotifyCollectionChanged newItems)
				newItems.CollectionChanged += rotator.OnItemsChanged;
			rotator.Refresh();
		}

		void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => Refresh();

		void Refresh()
		{
			var items = ItemsSource?.Cast<object>().ToList();
			var item = items != null && index < items.Count ? items[index] : null;
			var view = item == null ? null : ItemTemplate?.CreateContent() as View;
			if (view != null)
				view.BindingContext = item;
			Content = view;
			if (EnableAutoPlay && !playing)
			{
				playing = true;
				Device.StartTimer(TimeSpan.FromMilliseconds(NavigationDelay), Next);
			}
		}

		bool Next()
		{
			playing = EnableAutoPlay;
			var count = ItemsSource?.Cast<object>().Count() ?? 0;
			if (playing && count > 0 && (EnableLooping || index < count - 1))
			{
				index = (index + 1) % count;
				Refresh();
			}
			return playing;
		}
	}
}
