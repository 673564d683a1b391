/*
 * Request payload pairing the User with the Id to activate.
 */
using Shared.Setup.Config;

namespace IxvoNix.DTO.Requests
{
	public class ActivateRequest
	{
		public User User { get; set; }

		public string Id { get; set; }
	}
}
