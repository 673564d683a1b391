/*
 * Response to an order check, carrying any alerts.
 */
using System.Collections.Generic;
using IxvoNix.DTO.Responses.Base;
using Shared.Ordering.Auxiliary;

namespace IxvoNix.DTO.Responses
{
	public class CheckOrderResponse : Response
	{
		public CheckOrderResponse()
		{
		}

		public List<Alert> Alerts { get; set; }

		/// <summary>
		/// False when Alerts is null or empty, so callers need no null check of their own.
		/// </summary>
		public bool HasAlerts
		{
			get
			{
				if (Alerts != null && Alerts.Count > 0)
				{
					return true;
				}
				return false;
			}
		}
	}
}
