// Stand-in for Syncfusion's SfListView: a Forms list that shows its ItemsSource through its ItemTemplate.
// SpanCount items go to a line of ItemSize, with a GroupHeaderTemplate line above each group when DataSource groups;
// a tapped item raises ItemTapped and runs TapCommand with the same ItemTappedEventArgs. Rows are rebuilt on each change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Syncfusion.ListView.XForms
{
	public class SfListView : ContentView
	{
		public static readonly BindableProperty ItemsSourceProperty = Create(nameof(ItemsSource), typeof(IEnumerable), null);
		public static readonly BindableProperty ItemTemplateProperty = Create(nameof(ItemTemplate), typeof(DataTemplate), null);
		public static readonly BindableProperty ItemSizeProperty = Create(nameof(ItemSize), typeof(double), 40d);
		public static readonly BindableProperty OrientationProperty = Create(nameof(Orientation), typeof(Orientation), Orientation.Vertical);
		public static readonly BindableProperty GroupHeaderTemplateProperty = Create(nameof(GroupHeaderTemplate), typeof(DataTemplate), null);
		public static readonly BindableProperty GroupHeaderSizeProperty = Create(nameof(GroupHeaderSize), typeof(double), 40d);
		public static readonly BindableProperty LayoutManagerProperty = Create(nameof(LayoutManager), typeof(GridLayout), null);
		public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(SfListView));
		public static readonly BindableProperty AllowGroupExpandCollapseProperty = BindableProperty.Create(nameof(AllowGroupExpandCollapse), typeof(bool), typeof(SfListView), false);

		public SfListView()
		{
			DataSource.GroupDescriptors.CollectionChanged += (sender, e) => Refresh();
		}

		public event EventHandler<ItemTappedEventArgs> ItemTapped;

		public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
		public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
		public double ItemSize { get => (double)GetValue(ItemSizeProperty); set => SetValue(ItemSizeProperty, value); }
		public Orientation Orientation { get => (Orientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
		public DataTemplate GroupHeaderTemplate { get => (DataTemplate)GetValue(GroupHeaderTemplateProperty); set => SetValue(GroupHeaderTemplateProperty, value); }
		public double GroupHeaderSize { get => (double)GetValue(GroupHeaderSizeProperty); set => SetValue(GroupHeaderSizeProperty, value); }
		public GridLayout LayoutManager { get => (GridLayout)GetValue(LayoutManagerProperty); set => SetValue(LayoutManagerProperty, value); }
		public ICommand TapCommand { get => (ICommand)GetValue(TapCommandProperty); set => SetValue(TapCommandProperty, value); }
		/// <summary>
		/// Nothing reads this in the stub, so group headers never collapse their groups, as they
		/// can in the Syncfusion control when this is true.
		/// </summary>
		public bool AllowGroupExpandCollapse { get => (bool)GetValue(AllowGroupExpandCollapseProperty); set => SetValue(AllowGroupExpandCollapseProperty, value); }
		/// <summary>
		/// Stored but never read here, whereas the Syncfusion control uses it to size each item to
		/// its content.
		/// </summary>
		public AutoFitMode AutoFitMode { get; set; }
		public Syncfusion.DataSource.DataSource DataSource { get; } = new Syncfusion.DataSource.DataSource();

		static BindableProperty Create(string name, Type type, object defaultValue) =>
			BindableProperty.Create(name, type, typeof(SfListView), defaultValue, propertyChanged: OnListPropertyChanged);

		// Only an items source can be an INotifyCollectionChanged here; the list follows its changes.
		static void OnListPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var list = (SfListView)bindable;
			if (newValue is GridLayout layout)
				layout.ListView = list;
			if (oldValue is INotifyCollectionChanged oldItems)
				oldItems.CollectionChanged -= list.OnItemsChanged;
			if (newValue is INotifyCollectionChanged newItems)
				newItems.CollectionChanged += list.OnItemsChanged;
			list.Refresh();
		}

		void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => Refresh();

		/// <summary>
		/// Builds a view for every item on each change, whereas the Syncfusion control creates
		/// views only for the rows in sight.
		/// </summary>
		void Refresh()
		{
			var items = ItemsSource?.Cast<object>() ?? Enumerable.Empty<object>();
			var descriptor = DataSource.GroupDescriptors.FirstOrDefault();
			IEnumerable<IEnumerable<object>> groups = descriptor == null ? new[] { items } : items.GroupBy(descriptor.KeyOf);
			var vertical = Orientation == Orientation.Vertical;
			var span = Math.Max(1, LayoutManager?.SpanCount ?? 1);
			var grid = new Grid { RowSpacing = 0, ColumnSpacing = 0 };
			var line = 0;
			foreach (var group in groups)
			{
				if (descriptor != null && GroupHeaderTemplate != null)
					Place(grid, CreateView(GroupHeaderTemplate, group), line++, 0, span, GroupHeaderSize, vertical);
				var slot = 0;
				foreach (var item in group)
				{
					var view = CreateView(ItemTemplate, item);
					view.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => OnItemTapped(item)) });
					Place(grid, view, line, slot, 1, ItemSize, vertical);
					if (++slot == span)
					{
						slot = 0;
						line++;
					}
				}
				if (slot > 0)
					line++;
			}
			Content = new ScrollView { Orientation = vertical ? ScrollOrientation.Vertical : ScrollOrientation.Horizontal, Content = grid };
		}

		View CreateView(DataTemplate template, object item)
		{
			if (template is DataTemplateSelector selector)
				template = selector.SelectTemplate(item, this);
			var content = template?.CreateContent();
			if (content is Cell cell)
				cell.BindingContext = item;
			var view = (content as ViewCell)?.View ?? content as View ?? new Label { Text = item?.ToString() };
			view.BindingContext = item;
			return view;
		}

		static void Place(Grid grid, View view, int line, int slot, int slots, double size, bool vertical)
		{
			if (vertical)
			{
				while (grid.RowDefinitions.Count <= line)
					grid.RowDefinitions.Add(new RowDefinition { Height = size });
				Grid.SetRow(view, line);
				Grid.SetColumn(view, slot);
				Grid.SetColumnSpan(view, slots);
			}
			else
			{
				while (grid.ColumnDefinitions.Count <= line)
					grid.ColumnDefinitions.Add(new ColumnDefinition { Width = size });
				Grid.SetColumn(view, line);
				Grid.SetRow(view, slot);
				Grid.SetRowSpan(view, slots);
			}
			grid.Children.Add(view);
		}

		// Asks the list's scroll view to bring the row's view (group headers count as rows) into sight.
		internal void ScrollToRow(int rowIndex, ScrollToPosition position, bool animated)
		{
			var scroll = Content as ScrollView;
			var grid = scroll?.Content as Grid;
			if (grid != null && rowIndex >= 0 && rowIndex < grid.Children.Count)
				_ = scroll.ScrollToAsync(grid.Children[rowIndex], position, animated);
		}

		void OnItemTapped(object item)
		{
			var args = new ItemTappedEventArgs(item);
			ItemTapped?.Invoke(this, args);
			if (TapCommand != null && TapCommand.CanExecute(args))
				TapCommand.Execute(args);
		}
	}
}
