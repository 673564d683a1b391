namespace Shared.WebApi
{
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Shared.Ordering.Headers;
    using Shared.Setup;
    using Shared.Setup.Config;
    using Shared.WebApi.Base;
    using Shared.WebApi.Objects;
    using Shared.WebApi.Offline;

    /// <summary>
    /// The HTTP client for the details of an AR document; offline it runs the local AR detail
    /// procedure instead.
    /// </summary>
    public class WebApiAR : WebApiClient
    {
        /// <summary>
        /// The 30-second timeout for this particular web service.
        /// </summary>
        private static double timeoutMillis = 30000;

        private Settings settings;

        /// <summary>
        /// Construct an API client with the default settings.
        /// </summary>
        public WebApiAR ( Settings settings ) : base ( timeoutMillis , 0 )
        {
            this.settings = settings;
        }

        /// <summary>
        /// Fetch the header fields and the open invoices of the document's customers.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="ar">The <see cref="AR"/> document being worked on.</param>
        /// <returns>The response; on failure one with status 0 and empty lists, never null.</returns>
        public async Task<ARDetailResponse> Get ( User user , AR ar )
        {
            ARDetailResponse response = null;

            try
            {
                ARDetailRequest request = new ARDetailRequest
                {
                    User = user ,
                    Customers = ar.Customers ,
                    OrderTypes = ar.Types ,
                };

                if ( settings.IsOffline ) response = await new OfflineProcedureAR ().Execute ( request );
                else response = await Post<ARDetailResponse> ( url + "/get/ardetail" , request );
            }
            catch ( Exception ) { }

            if ( response == null ) response = new ARDetailResponse ();
            if ( response.Headers == null ) response.Headers = new List<ARHeader>();
            if ( response.Invoices == null ) response.Invoices = new List<ARInvoice>();

            return response;
        }
    }
}
