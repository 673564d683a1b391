/*
 * Response carrying order instructions.
 */
using System.Collections.Generic;
using IxvoNix.DTO.Responses.Base;
using Newtonsoft.Json;
using Shared.Ordering.Auxiliary;

namespace IxvoNix.DTO.Responses
{
	public class OrderMetaResponseRev : Response
	{
		/// <summary>
		/// JsonProperty maps the JSON name OrderPrompts onto Instructions when Newtonsoft reads or
		/// writes it.
		/// </summary>
		[JsonProperty("OrderPrompts")]
		public List<Instruction> Instructions { get; set; }
	}
}
