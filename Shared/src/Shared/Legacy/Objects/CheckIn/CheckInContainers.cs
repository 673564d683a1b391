/*
 * Describes check-in filters and their items, each filled from a keyed row dictionary through the
 * Convert helper, and colors each item by the check-in progress counts set on it.
 */
using Shared.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms;

namespace Shared.Legacy.Objects.CheckIn
{
    public class CheckInFilter
	{
		public CheckInFilter()
		{
		}

		/// <summary>
		/// Items stays an empty list and Value stays null; only the three text fields come from the
		/// row.
		/// </summary>
		public CheckInFilter(Dictionary<string, object> row)
		{
			Type = Convert.ToString(row, "type");
			Key = Convert.ToString(row, "key");
			Description = Convert.ToString(row, "description");
		}

		public string Type { get; set; }
		public string Key { get; set; }
		public string Description { get; set; }
		public List<CheckInFilterItem> Items { get; set; } = new List<CheckInFilterItem>();
		public string Value { get; set; }
	}

	public class CheckInFilterItem : INotifyPropertyChanged
	{
		/// <summary>
		/// Counts start at -1, so BackColor reads Transparent until TotalItemsInOrder is set above
		/// zero.
		/// </summary>
		int totalItemsInOrder = -1;
		public int TotalItemsInOrder
		{
			get => totalItemsInOrder; set
			{
				if (totalItemsInOrder != value)
				{
					totalItemsInOrder = value;

					// A null property name signals that every property changed, so bindings also
					// refresh the computed BackColor.
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
				}
			}
		}

		int totalItemsComplete = -1;
		public int TotalItemsComplete
		{
			get => totalItemsComplete; set
			{
				if (totalItemsComplete != value)
				{
					totalItemsComplete = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
				}
			}
		}

		int totalItemsStarted = -1;
		public int TotalItemsStarted
		{
			get => totalItemsStarted; set
			{
				if (totalItemsStarted != value)
				{
					totalItemsStarted = value;

					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
				}
			}
		}

		[SQLite.Ignore, Newtonsoft.Json.JsonIgnore]
		public Color BackColor
		{
			get
			{
				// Example: 5 in order and 5 complete gives the complete color; 5 in order, 2
				// complete and 1 started gives the incomplete color; none started gives
				// Transparent.
				if (TotalItemsInOrder > 0)// has been initialized
				{
					if (TotalItemsComplete == TotalItemsInOrder)
					{
						return Order.CheckInCompleteColor;
					}
					else if (TotalItemsStarted > 0)
					{
						return Order.CheckInIncompleteColor;
					}
				}

				return Color.Transparent;
			}
		}
		public string ParentKey { get; set; }
		public string Abbrev { get; set; }
		public string Description { get; set; }
		public Order Order
		{
			get; set;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public CheckInFilterItem()
		{
		}

		public CheckInFilterItem(Dictionary<string, object> row)
		{
			ParentKey = Convert.ToString(row, "parentkey");
			Abbrev = Convert.ToString(row, "abbrev");
			Description = Convert.ToString(row, "description");
		}
	}
}
