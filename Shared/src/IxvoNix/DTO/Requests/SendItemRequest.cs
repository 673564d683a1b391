/*
 * Request payload that sends ItemPackage entries for the order named by OrderKey.
 */
using System.Collections.Generic;
using Shared.Setup.Config;
using Shared.WebApi.Objects;

namespace IxvoNix.DTO.Requests
{
	public class SendItemRequest
	{
		public User User { get; set; }

		public string OrderKey { get; set; }

		public List<ItemPackage> Items { get; set; }
	}
}
