namespace Shared.WebApi
{
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Shared.Ordering.Auxiliary;
    using Shared.Setup;
    using Shared.Setup.Config;
    using Shared.WebApi.Base;
    using Shared.WebApi.Offline;

    /// <summary>
    /// The HTTP client for the customer groups; offline it runs the local customer groups
    /// procedure instead.
    /// </summary>
    public class WebApiGroup : WebApiClient
    {
        /// <summary>
        /// The 30-second timeout for this particular web service.
        /// </summary>
        private static double timeoutMillis = 30000;

        private Settings settings;

        /// <summary>
        /// Construct an API client with the default settings.
        /// </summary>
        public WebApiGroup ( Settings settings ) : base ( timeoutMillis , 0 )
        {
            this.settings = settings;
        }

        /// <summary>
        /// Fetch the groups below the last of the groups (the top ones without one), with the set
        /// they form.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="groups">The groups chosen so far.</param>
        /// <returns>The response; on failure one with status 0 and no groups, never null.</returns>
        public async Task<GroupResponseRev> Get ( User user , List<Group> groups )
        {
            GroupResponseRev response = null;

            try
            {
                GroupRequest request = new GroupRequest
                {
                    User = user ,
                    Groups = groups ,
                };

                if ( settings.IsOffline ) response = await new OfflineProcedureGroups ().Execute ( request );
                else response = await Post<GroupResponseRev> ( url + "/get/groups" , request );
            }
            catch ( Exception ) { }

            if ( response == null ) response = new GroupResponseRev ();
            if ( response.Groups == null ) response.Groups = new List<Group>();

            return response;
        }
    }
}
