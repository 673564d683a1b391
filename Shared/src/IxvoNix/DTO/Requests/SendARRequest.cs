/*
 * Request payload that sends one ARPackage for the User.
 */
using Shared.Setup.Config;
using Shared.WebApi.Objects;

namespace IxvoNix.DTO.Requests
{
	public class SendARRequest
	{
		public User User { get; set; }

		public ARPackage AR { get; set; }

    }
}
