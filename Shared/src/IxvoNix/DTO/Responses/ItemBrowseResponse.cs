/*
 * Response wrapping the browsable items returned for a browse request.
 */
using IxvoNix.DTO.Responses.Base;
using Shared.WebApi.Objects;

namespace IxvoNix.DTO.Responses
{
	public class ItemBrowseResponse : Response
	{
		public BrowsableItems BrowsableItems { get; set; }
	}
}
