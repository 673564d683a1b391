/*
 * Response with order parameters, totals, startups, shortcuts and dashboard items.
 */
using System.Collections.Generic;
using IxvoNix.DTO.Responses.Base;
using Newtonsoft.Json;
using Shared.Dashboard;
using Shared.Ordering.Auxiliary;

namespace IxvoNix.DTO.Responses
{
	public class OrderParameterResponseRev : Response
	{
		/// <summary>
		/// Each JsonProperty maps an Order-prefixed JSON name onto a shorter property. Every list
		/// starts empty, so fields missing from the JSON stay non-null. DashboardItems keeps its
		/// own name.
		/// </summary>
		[JsonProperty("OrderParameters")]
		public List<Parameter> Parameters { get; set; } = new List<Parameter>();

		[JsonProperty("OrderTotals")]
		public List<Total> Totals { get; set; } = new List<Total>();

		[JsonProperty("OrderStartups")]
		public List<Startup> Startups { get; set; } = new List<Startup>();

		[JsonProperty("OrderShortcuts")]
		public List<Shortcut> Shortcuts { get; set; } = new List<Shortcut>();

		public List<DashboardItem> DashboardItems { get; set; } = new List<DashboardItem>();
	}
}
