/*
 * Request payload that sends one OrderPackage for the User.
 */
using Shared.Setup.Config;
using Shared.WebApi.Objects;

namespace IxvoNix.DTO.Requests
{
	public class SendOrderRequest
	{
		public User User { get; set; }

		public OrderPackage Order { get; set; }

	}
}
