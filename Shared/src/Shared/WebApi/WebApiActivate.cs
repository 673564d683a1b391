namespace Shared.WebApi
{
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using System;
    using System.Threading.Tasks;
    using Shared.Setup.Config;
    using Shared.WebApi.Base;

    /// <summary>
    /// The HTTP client for the user's activation: its configuration and the assets it names.
    /// </summary>
    public class WebApiActivate : WebApiClient
    {
        /// <summary>
        /// The 30-second timeout for this particular web service.
        /// </summary>
        private static double timeoutMillis = 30000;

        /// <summary>
        /// Construct an API client with the default settings.
        /// </summary>
        public WebApiActivate () : base ( timeoutMillis , 0 ) { }

        /// <summary>
        /// Fetch the user's current configuration.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <returns>The task returning the <see cref="ActivateResponseRev"/>; on failure its null response (status 0).</returns>
        public async Task<ActivateResponseRev> Configuration ( User user )
        {
            ActivateResponseRev response = null;

            try
            {
                ActivateRequest request = new ActivateRequest
                {
                    User = user ,
                };

                string endpoint = url + "/activate/configuration";
                response = await Post<ActivateResponseRev> ( endpoint , request );
            }
            catch ( Exception ) { }

            return response ?? ActivateResponseRev.NullResponse ();
        }

        /// <summary>
        /// Fetch an asset file of the configuration; an address starting with / is a route of the service.
        /// </summary>
        /// <param name="address">The asset's address.</param>
        /// <returns>The task returning the file's bytes.</returns>
        public async Task<byte[]> Asset ( string address )
        {
            return await Get ( address.StartsWith ( "/" ) ? url + address : address );
        }
    }
}
