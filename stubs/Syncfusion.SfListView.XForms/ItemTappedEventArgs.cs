// Stand-in for Syncfusion's list view ItemTappedEventArgs: the item that was tapped.
using System;

namespace Syncfusion.ListView.XForms
{
	public class ItemTappedEventArgs : EventArgs
	{
		public ItemTappedEventArgs(object itemData)
		{
			ItemData = itemData;
		}

		public object ItemData { get; }
	}
}
