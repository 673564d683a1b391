/*
 * Request payload that sends PaymentPackage entries against the AR named by ARKey.
 */
using System.Collections.Generic;
using Shared.Setup.Config;
using Shared.WebApi.Objects;

namespace IxvoNix.DTO.Requests
{
	public class SendPaymentRequest
	{
		public User User { get; set; }

		public string ARKey { get; set; }

		public List<PaymentPackage> Payments { get; set; }
	}
}
