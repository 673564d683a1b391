/*
 * Response carrying a CustomerSet and a customer list, both preset to empty objects so neither is
 * null by default.
 */
using System.Collections.Generic;
using IxvoNix.DTO.Responses.Base;
using Shared.Legacy.Objects;
using Shared.Ordering.Auxiliary;
using Customer = Shared.Ordering.Auxiliary.Customer;

namespace IxvoNix.DTO.Responses
{
	public class CustomerResponseRev : Response
	{
		public CustomerSet CustomerSet { get; set; } = new CustomerSet();

		public List<Customer> Customers { get; set; } = new List<Customer>();

	}
}
