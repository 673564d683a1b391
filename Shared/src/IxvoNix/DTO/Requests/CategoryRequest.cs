/*
 * Request payload asking for categories, scoped by the User, ActiveOrderKey, customers, order
 * types and any categories already held.
 */
using System;
using System.Collections.Generic;
using Shared.Ordering.Auxiliary;
using Shared.Setup.Config;

namespace IxvoNix.DTO.Requests
{
	public class CategoryRequest
	{
		public User User { get; set; }

		public string ActiveOrderKey { get; set; }

		public List<Customer> Customers { get; set; }
		/// <summary>
		/// Fully qualified so it does not clash with System.Type.
		/// </summary>
		public List<Shared.Ordering.Auxiliary.Type> OrderTypes { get; set; }
		public List<Category> Categories { get; set; }
	}
}
