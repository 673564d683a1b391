/*
 * Response with item details, their display set and a flag for a service failure, kept apart from
 * Status.
 */
using System.Collections.Generic;
using IxvoNix.DTO.Responses.Base;
using Shared.Ordering.Elements.Auxiliary;
using Shared.WebApi.Objects;

namespace IxvoNix.DTO.Responses
{
	public class ItemDetailResponseRev : Response
	{
		public bool ServiceFailureEncountered { get; set; }

		public ItemSetDisplay ItemSetDisplay { get; set; }

		public List<ItemDetail> ItemDetails { get; set; }

		/// <summary>
		/// False when ItemDetails is null or has no entries, and true otherwise.
		/// </summary>
		public bool HasDetails
		{
			get
			{
				if (ItemDetails == null)
					return false;
				if (ItemDetails.Count == 0)
					return false;
				return true;
			}
		}
	}
}
