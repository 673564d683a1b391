/*
 * Response with an order's key, whether it was sent, and its confirmation number.
 */
using IxvoNix.DTO.Responses.Base;

namespace IxvoNix.DTO.Responses
{
	public class OrderStatusResponse : Response
	{
		public string OrderKey { get; set; }
		public bool Sent { get; set; }
		public string ConfirmationNumber { get; set; }

	}
}
