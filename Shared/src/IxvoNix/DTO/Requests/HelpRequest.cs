/*
 * Request payload asking for help for the named Screen on behalf of the User.
 */
using Shared.Setup.Config;

namespace IxvoNix.DTO.Requests
{
	public class HelpRequest
	{
		public User User { get; set; }

		public string Screen { get; set; }
	}
}
