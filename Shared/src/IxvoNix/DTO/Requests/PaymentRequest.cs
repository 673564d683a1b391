/*
 * Payment request payload: the User, a token and source id, a description, a float Amount and a
 * StripeCustomer holding only an Email.
 */
using Shared.Setup.Config;

namespace IxvoNix.DTO.Requests
{
	public class PaymentRequest
	{
		public User User { get; set; }

		public string TokenId { get; set; }

		public string Description { get; set; }

		public float Amount { get; set; }

		public string SourceId { get; set; }

		public StripeCustomer Customer { get; set; }

	}

	public class StripeCustomer
	{
		public string Email { get; set; }
	}
}
