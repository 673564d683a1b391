/*
 * Response to an AR check, carrying any alerts raised.
 */
using System.Collections.Generic;
using IxvoNix.DTO.Responses.Base;
using Shared.Ordering.Auxiliary;

namespace IxvoNix.DTO.Responses
{
	public class CheckARResponse : Response
	{
		public CheckARResponse()
		{
		}

		public List<Alert> Alerts { get; set; }

	}
}
