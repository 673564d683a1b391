/*
 * Response carrying a CategorySet together with a flat list of categories.
 */
using System.Collections.Generic;
using IxvoNix.DTO.Responses.Base;
using Shared.Ordering.Auxiliary;

namespace IxvoNix.DTO.Responses
{
	public class CategoryResponseRev : Response
	{
		public CategorySet CategorySet { get; set; }

		public List<Category> Categories { get; set; }
	}
}
