/*
 * Response to finishing an order, carrying the confirmation number.
 */
using IxvoNix.DTO.Responses.Base;

namespace IxvoNix.DTO.Responses
{
	public class FinishOrderResponse : Response
	{
		public FinishOrderResponse()
		{
		}

		public string ConfirmationNumber { get; set; }

	}
}
