/*
 * Request payload that carries only the User.
 */
using Shared.Setup.Config;

namespace IxvoNix.DTO.Requests
{
	public class OrderRequest
	{
		public User User { get; set; }
	}
}
