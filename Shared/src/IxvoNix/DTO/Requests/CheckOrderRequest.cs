/*
 * Request payload that names, by OrderKey, the order to check for the User.
 */
using Shared.Setup.Config;

namespace IxvoNix.DTO.Requests
{
	public class CheckOrderRequest
	{
		public User User { get; set; }

		public string OrderKey { get; set; }

	}
}
