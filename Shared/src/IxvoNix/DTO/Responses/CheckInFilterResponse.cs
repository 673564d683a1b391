/*
 * Response carrying a check-in filter.
 */
using IxvoNix.DTO.Responses.Base;
using Shared.Ordering.Filters;

namespace IxvoNix.DTO.Responses
{
	public class CheckInFilterResponse : Response
	{
		/// <summary>
		/// True only when Filter is non-null and Filter.Items is non-null with at least one entry.
		/// </summary>
		public bool Populated
		{
			get
			{
				if (Filter == null)
					return false;
				if (Filter.Items == null || Filter.Items.Count == 0)
					return false;
				return true;
			}
		}

		public CheckInFilter Filter { get; set; } = new CheckInFilter();
	}
}
