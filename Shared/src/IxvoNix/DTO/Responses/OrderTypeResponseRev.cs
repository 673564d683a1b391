/*
 * Response carrying one TypePrompt for the order type.
 */
using IxvoNix.DTO.Responses.Base;
using Shared.WebApi.Objects;

namespace IxvoNix.DTO.Responses
{
	public class OrderTypeResponseRev : Response
	{
		public TypePrompt OrderPrompt { get; set; }
	}
}
