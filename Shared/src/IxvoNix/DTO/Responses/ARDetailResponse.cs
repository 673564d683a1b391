/*
 * Response carrying AR headers and invoices along with the base Status and Message.
 */
using System.Collections.Generic;
using IxvoNix.DTO.Responses.Base;
using Shared.WebApi.Objects;

namespace IxvoNix.DTO.Responses
{
	public class ARDetailResponse : Response
	{
		public List<ARHeader> Headers { get; set; }
		public List<ARInvoice> Invoices { get; set; }
	}
}
