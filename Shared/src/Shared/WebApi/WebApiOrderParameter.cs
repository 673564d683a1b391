namespace Shared.WebApi
{
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using System;
    using System.Threading.Tasks;
    using Shared.Ordering.Headers.Base;
    using Shared.Setup;
    using Shared.Setup.Config;
    using Shared.WebApi.Base;

    /// <summary>
    /// The HTTP client for the parameters of a header's type (its entry type among them); offline,
    /// with no local procedure for them, a header gets none.
    /// </summary>
    public class WebApiOrderParameter : WebApiClient
    {
        /// <summary>
        /// The 30-second timeout for this particular web service.
        /// </summary>
        private static double timeoutMillis = 30000;

        private Settings settings;

        /// <summary>
        /// Construct an API client with the default settings.
        /// </summary>
        public WebApiOrderParameter ( Settings settings ) : base ( timeoutMillis , 0 )
        {
            this.settings = settings;
        }

        /// <summary>
        /// Fetch the parameters for the header's customers and type.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="header">The <see cref="Header"/> being created.</param>
        /// <returns>The response; on failure or offline one with no parameters, never null.</returns>
        public async Task<OrderParameterResponseRev> Get ( User user , Header header )
        {
            OrderParameterResponseRev response = null;

            try
            {
                OrderParameterRequest request = new OrderParameterRequest
                {
                    User = user ,
                    Customers = header.Customers ,
                    OrderTypes = header.Types ,
                };

                if ( !settings.IsOffline ) response = await Post<OrderParameterResponseRev> ( url + "/get/orderparameters" , request );
            }
            catch ( Exception ) { }

            return response ?? new OrderParameterResponseRev ();
        }
    }
}
