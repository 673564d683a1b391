/*
 * Response to activation, with the Supplier, the result, any prompt, the user's Configuration and
 * a Description.
 */
using IxvoNix.DTO.Responses.Base;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Shared.Setup.Config;

namespace IxvoNix.DTO.Responses
{
	public class ActivateResponseRev : Response
	{
		public Supplier Supplier { get; set; }

		public Shared.Legacy.Objects.ActivateResult Result { get; set; }

		public Shared.Legacy.Objects.ActivatePrompt Prompt { get; set; }

		public UserConfiguration Configuration { get; set; }

		public string Description { get; set; }

		/// <summary>
		/// Builds a fallback response with Status 0 and a fixed message asking the user to check
		/// the connection; every other property is left null.
		/// </summary>
		public static ActivateResponseRev NullResponse()
		{
			return new ActivateResponseRev() { Status = 0, Message = "Sorry, contacting the BELLABEX services.  Please check your connection and try again." };
		}

	}
}
