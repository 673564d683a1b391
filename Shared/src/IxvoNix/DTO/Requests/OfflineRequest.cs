/*
 * Request payload with the User, a Key and customer identifiers given as strings.
 */
using System.Collections.Generic;
using Shared.Setup.Config;

namespace IxvoNix.DTO.Requests
{
	public class OfflineRequest
	{
		public User User { get; set; }

		public string Key { get; set; }

		/// <summary>
		/// Starts as an empty list, so it is non-null even when nothing is added.
		/// </summary>
		public List<string> Customers = new List<string>();
	}
}
