/*
 * Status response with Disabled, LocallySet and UpdateConfiguration flags added to the base
 * fields.
 */
using IxvoNix.DTO.Responses.Base;

namespace IxvoNix.DTO.Responses
{
	public class StatusResponse : Response
	{
		public bool Disabled { get; set; }

		public bool LocallySet { get; set; }

		public bool UpdateConfiguration { get; set; }

		public StatusResponse()
		{
		}

	}
}
