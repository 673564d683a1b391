/*
 * Request payload asking for customers for the User, limited by the given Groups.
 */
using System.Collections.Generic;
using Shared.Ordering.Auxiliary;
using Shared.Setup.Config;

namespace IxvoNix.DTO.Requests
{
	public class CustomerRequest
	{
		public User User { get; set; }

		public List<Group> Groups { get; set; }
	}
}
