/*
 * Response carrying offline customer configuration, customers, asset sets and a Percent value.
 */
using System.Collections.Generic;
using IxvoNix.DTO.Responses.Base;
using Shared.Ordering.Auxiliary;
using Shared.WebApi.Objects;
using Shared.WebApi.Offline.Assets;

namespace IxvoNix.DTO.Responses
{
	public class OfflineResponse : Response
	{
		public OfflineCustomersConfig Config { get; set; }
		public List<Customer> Customers { get; set; }
		public List<OfflineAssetSet> AssetSets { get; set; }
		public double Percent { get; set; }
	}
}
