/*
 * Request payload that sends the User's list of Favorites.
 */
using System.Collections.Generic;
using Shared.Ordering.Favorites;
using Shared.Setup.Config;

namespace IxvoNix.DTO.Requests
{
	public class SendFavoriteRequest
	{
		public User User { get; set; }

		public List<Favorite> Favorites { get; set; }
  	}
}
