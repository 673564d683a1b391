/*
 * Request payload for an item search on Value. It is scoped by the User, ActiveOrderKey, customers
 * and order types and narrowed by Filter.
 */
using System;
using System.Collections.Generic;
using Shared.Ordering.Auxiliary;
using Shared.Setup.Config;
using Shared.WebApi.Objects;

namespace IxvoNix.DTO.Requests
{
	public class ItemSearchRequest
	{
		public User User { get; set; }

		public string ActiveOrderKey { get; set; }

		public List<Customer> Customers { get; set; }

		/// <summary>
		/// Fully qualified so it is not taken for System.Type.
		/// </summary>
		public List<Shared.Ordering.Auxiliary.Type> OrderTypes { get; set; }

		public Filter Filter { get; set; }

		public string Value { get; set; }
	}
}
