/*
 * Report payload that identifies client, user and install by plain strings, with a Type, a Data
 * string and an Items count.
 */
using System;
using Xamarin.Essentials;

namespace IxvoNix.DTO.Requests
{
	public class ReportRequest
	{
		public string Client { get; set; }

		public string User { get; set; }

		public string InstallId { get; set; }

		public string Type { get; set; }

		public string Data { get; set; }

		public int Items { get; set; }

	}
}
