/*
 * Request payload asking for order parameters for the User's customers and order types.
 */
using System;
using System.Collections.Generic;
using Shared.Ordering.Auxiliary;
using Shared.Setup.Config;

namespace IxvoNix.DTO.Requests
{
	public class OrderParameterRequest
	{
		public User User { get; set; }

		public List<Customer> Customers { get; set; }
		/// <summary>
		/// Fully qualified to avoid the System.Type clash.
		/// </summary>
		public List<Shared.Ordering.Auxiliary.Type> OrderTypes { get; set; }
	}
}
