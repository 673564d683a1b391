/*
 * Response carrying the label and receipt formats available for printing.
 */
using System.Collections.Generic;
using IxvoNix.DTO.Responses.Base;
using Shared.Printing;

namespace IxvoNix.DTO.Responses
{
	public class PrintResponse : Response
	{
		public List<LabelFormat> LabelFormats { get; set; }

		public List<ReceiptFormat> ReceiptFormats { get; set; }

	}
}
