/*
 * Request payload that carries only the User, used when asking for version information.
 */
using Shared.Setup.Config;

namespace IxvoNix.DTO.Requests
{
	public class VersionRequest
	{
		public User User { get; set; }
	}
}
