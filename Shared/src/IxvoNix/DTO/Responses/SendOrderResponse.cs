/*
 * Response to sending an order, with only the base Status and Message.
 */
using IxvoNix.DTO.Responses.Base;

namespace IxvoNix.DTO.Responses
{
	public class SendOrderResponse : Response
	{
		public SendOrderResponse()
		{
		}
	}
}
