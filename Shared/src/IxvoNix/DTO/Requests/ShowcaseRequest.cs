/*
 * An empty request type with no properties; only its type tells it apart.
 */
namespace IxvoNix.DTO.Requests
{
	public class ShowcaseRequest
	{
		public ShowcaseRequest()
		{
		}
	}
}
