/*
 * Request payload for browsing items. It is scoped by the User, ActiveOrderKey, customers and
 * order types, and is narrowed by Filter, paging or browse Parameters and a search Value.
 */
using System;
using System.Collections.Generic;
using Shared.Ordering.Auxiliary;
using Shared.Setup.Config;
using Shared.WebApi.Objects;

namespace IxvoNix.DTO.Requests
{
	public class ItemBrowseRequest
	{
		public User User { get; set; }

		public string ActiveOrderKey { get; set; }

		public List<Customer> Customers { get; set; }

		/// <summary>
		/// Fully qualified because System is imported, which would make a bare Type ambiguous.
		/// </summary>
		public List<Shared.Ordering.Auxiliary.Type> OrderTypes { get; set; }
		public Filter Filter { get; set; }

		public BrowseRequestParameters Parameters { get; set; }

		public string Value { get; set; }
	}
}
