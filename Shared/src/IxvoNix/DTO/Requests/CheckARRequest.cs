/*
 * Request payload that names, by ARKey, the AR to check for the User.
 */
using Shared.Setup.Config;

namespace IxvoNix.DTO.Requests
{
	public class CheckARRequest
	{
		public User User { get; set; }

		public string ARKey { get; set; }

	}
}
