namespace Shared.WebApi.Offline
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using Shared.Legacy.Objects;
    using Shared.Ordering.Auxiliary;
    using Group = Shared.Ordering.Auxiliary.Group;
    using Shared.Serializers;
    using Shared.WebApi.Offline.DB;

    /// <summary>A <see cref="SQLiteProcedure"/> to search and bring back groups of groups.</summary>
    public class OfflineProcedureGroups : SQLiteProcedure
    {
        /// <summary>Construct a new <see cref="OfflineProcedureGroups"/>.</summary>
        public OfflineProcedureGroups () : base ( "customer_groups" , true ) { }

        /// <summary>Execute the groups fetch offline and return the response.</summary>
        /// <param name="request">The details for our client offline procedure execution.</param>
        /// <returns>A task with the response.</returns>
        public async Task<GroupResponseRev> Execute ( GroupRequest request )
        {
            GroupResponseRev response = new GroupResponseRev();
            List<ClientOfflineProperty> properties = new List<ClientOfflineProperty>();
            properties.Add ( new ClientOfflineProperty ( "@user" , JSON.Serialize ( request.User ) ) );
            // The placeholder is @group, singular, while the customer list procedure uses @groups
            // for the same request field.
            properties.Add ( new ClientOfflineProperty ( "@group" , JSON.Serialize ( request.Groups ) ) );

            List<SQLiteResult> parts = Execute ( properties );
            // The first row of part 0 describes the group set, and part 1 holds one row per group.
            // With missing parts or no row in part 0, status is 0.
            if ( parts.Count > 1 && parts[0].Rows.Any() )
            {
                response.GroupSet = new GroupSet ( parts[0].Rows[0] );
                response.Groups = new List<Group>();
                foreach ( Dictionary<string, object> row in parts[1].Rows ) response.Groups.Add ( new Group ( row ) );
            }
            else response.Status = 0;

            return response;
        }
    }
}
