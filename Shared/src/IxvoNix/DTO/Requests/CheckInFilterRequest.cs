/*
 * Request payload asking for a check-in filter for the User's customers and order types; it
 * carries the Previous filter.
 */
using System;
using System.Collections.Generic;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Filters;
using Shared.Setup.Config;

namespace IxvoNix.DTO.Requests
{
	public class CheckInFilterRequest
	{
		public User User { get; set; }
		public List<Customer> Customers { get; set; }
		/// <summary>
		/// Fully qualified to avoid a clash with System.Type from the System import.
		/// </summary>
		public List<Shared.Ordering.Auxiliary.Type> OrderTypes { get; set; }

		public CheckInFilter Previous { get; set; }

    }
}
