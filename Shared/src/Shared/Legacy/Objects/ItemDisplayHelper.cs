/*
 * Builds one ItemDisplayField per entry in the item's DisplayList and serves them by position,
 * optionally remapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Legacy.Objects {
	public class ItemDisplayHelper {
		private Item item;
		private ItemDetail itemDetail;
		private List<ItemDisplayField> collection = new List<ItemDisplayField>();

		public int[] OverrideDisplayFields = new int[] {};

		public ItemDisplayHelper(Item item) {
			this.item = item;
			itemDetail = item.ItemDetailSingle;
			if (itemDetail != null) {
				for (int i = 0; i < itemDetail.DisplayList.Count; i++) {
					collection.Add(new ItemDisplayField(item, i));
				}
			}
		}

		public ItemDisplayField this[int index] {
			get {
				// A position inside OverrideDisplayFields is remapped through it: with {2, 0},
				// position 0 gives field 2, 1 gives field 0, and 5 stays 5. A position past the
				// end of the fields returns an empty field.
				int i = index;
				if (OverrideDisplayFields.Length > i) {
					i = OverrideDisplayFields[i];
				}
				if (i < collection.Count) {
					return collection[i];
				} else {
					return new ItemDisplayField();
				}
			}
		}
	}
}
