/*
 * Request payload asking for an order's status by OrderKey, with the User and OrderType list; the
 * only import is Shared.Legacy.Objects.
 */
using System.Collections.Generic;
using Shared.Legacy.Objects;

namespace IxvoNix.DTO.Requests
{
	public class OrderStatusRequest
	{
		public User User { get; set; }

		public List<OrderType> Types { get; set; }

		public string OrderKey { get; set; }
	}
}
