/*
 * Base for the response types, holding a numeric Status and a Message.
 */
namespace IxvoNix.DTO.Responses.Base
{
	public class Response
	{
		public int Status { get; set; }

		public string Message { get; set; }
	}
}
