/*
 * Response carrying a GroupSet and a group list, both preset to empty objects.
 */
using System.Collections.Generic;
using IxvoNix.DTO.Responses.Base;
using Shared.Legacy.Objects;
using Shared.Ordering.Auxiliary;
using Group = Shared.Ordering.Auxiliary.Group;

namespace IxvoNix.DTO.Responses
{
	public class GroupResponseRev : Response
	{
		public GroupSet GroupSet { get; set; } = new GroupSet();

		public List<Group> Groups { get; set; } = new List<Group>();

		public GroupResponseRev()
		{
		}

		/// <summary>
		/// Replaces the default empty list with the given one, so passing null leaves Groups null.
		/// </summary>
		public GroupResponseRev(List<Group> groups)
		{
			Groups = groups;
		}
	}
}
