/*
 * Request payload for one item's details. It names the item by Value and is scoped by the User,
 * ActiveOrderKey, customers, order types and lookup Params.
 */
using System;
using System.Collections.Generic;
using Shared.Ordering.Auxiliary;
using Shared.Setup.Config;
using Shared.WebApi.Objects;

namespace IxvoNix.DTO.Requests
{
	public class ItemDetailRequest
	{
		public User User { get; set; }

		public string ActiveOrderKey { get; set; }

		public List<Customer> Customers { get; set; }

		/// <summary>
		/// Fully qualified so it is not taken for System.Type.
		/// </summary>
		public List<Shared.Ordering.Auxiliary.Type> OrderTypes { get; set; }

		public string Value { get; set; }

		public LookupParameters Params { get; set; }
	}
}
