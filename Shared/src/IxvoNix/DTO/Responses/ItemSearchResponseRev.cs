/*
 * Response to an item search, carrying the item details and how to display them.
 */
using System.Collections.Generic;
using IxvoNix.DTO.Responses.Base;
using Shared.Ordering.Elements.Auxiliary;
using Shared.WebApi.Objects;

namespace IxvoNix.DTO.Responses
{
	public class ItemSearchResponseRev : Response
	{
		public ItemSetDisplay ItemSetDisplay { get; set; }

		public List<ItemDetail> ItemDetails { get; set; }
	}
}
