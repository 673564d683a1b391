namespace Shared.WebApi
{
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Shared.Ordering.Auxiliary;
    using Shared.Ordering.Headers.Base;
    using Shared.Setup;
    using Shared.Setup.Config;
    using Shared.WebApi.Base;
    using Shared.WebApi.Offline;

    /// <summary>
    /// The HTTP client for the prompts (instructions) of a header; offline it runs the local order
    /// meta data procedure instead.
    /// </summary>
    public class WebApiOrderMeta : WebApiClient
    {
        /// <summary>
        /// The 30-second timeout for this particular web service.
        /// </summary>
        private static double timeoutMillis = 30000;

        private Settings settings;

        /// <summary>
        /// Construct an API client with the default settings.
        /// </summary>
        public WebApiOrderMeta ( Settings settings ) : base ( timeoutMillis , 0 )
        {
            this.settings = settings;
        }

        /// <summary>
        /// Fetch the prompts for the header's customers and types: without a type, the one prompt
        /// that chooses it; with one, that type's prompts.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="header">The <see cref="Header"/> being created.</param>
        /// <returns>The response; on failure one with status 0 and no prompts, never null.</returns>
        public async Task<OrderMetaResponseRev> Get ( User user , Header header )
        {
            OrderMetaResponseRev response = null;

            try
            {
                OrderMetaRequest request = new OrderMetaRequest
                {
                    User = user ,
                    Customers = header.Customers ,
                    OrderTypes = header.Types ,
                };

                if ( settings.IsOffline ) response = await new OfflineProcedureMeta ().Execute ( request );
                else response = await Post<OrderMetaResponseRev> ( url + "/get/ordermeta" , request );
            }
            catch ( Exception ) { }

            if ( response == null ) response = new OrderMetaResponseRev ();
            if ( response.Instructions == null ) response.Instructions = new List<Instruction>();

            return response;
        }
    }
}
