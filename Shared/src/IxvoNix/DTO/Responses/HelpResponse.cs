/*
 * Response carrying the help URL for the requested screen.
 */
using IxvoNix.DTO.Responses.Base;

namespace IxvoNix.DTO.Responses
{
	public class HelpResponse : Response
	{
		public string HelpUrl { get; set; }
	}
}
