/*
 * Response to a payment, carrying a CustomerId string.
 */
using System;
using IxvoNix.DTO.Responses.Base;

namespace IxvoNix.DTO.Responses
{
	public class PaymentResponse : Response
	{
		public String CustomerId { get; set; }
	}
}
