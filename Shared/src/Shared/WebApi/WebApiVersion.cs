namespace Shared.WebApi
{
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using System;
    using System.Threading.Tasks;
    using Shared.WebApi.Base;
    using System.Net;
    using Shared.Setup.Config;

    /// <summary>
    /// The HTTP client for sending updates to our API server.
    /// </summary>
    public class WebApiVersion : WebApiClient
    {
        /// <summary>
        /// The 30-second timeout for this particular web service.
        /// </summary>
        private static double timeoutMillis = 30000;

        /// <summary>
        /// Construct an API client with the default settings.
        /// </summary>
        public WebApiVersion () : base ( timeoutMillis , 0 ) { }

        /// <summary>
        /// Check for new app versions to install if done so automatically.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <returns>The task returning the <see cref="VersionResponse"/> from api.</returns>
        public async Task<VersionResponse> Check ( User user )
        {
            // Network and all other exceptions are caught, so any failure returns null. Callers
            // must treat null as no version information.
            VersionRequest request = null;
            VersionResponse response = null;

            try
            {
                request = new VersionRequest()
                {
                    User = user,
                };

                // Posted under a 30-second timeout, half the 60 seconds used by WebApiSend.
                string endpoint = url + "/version/get";
                response = await Post<VersionResponse>(endpoint, request);
            }
            catch (WebException) { }
            catch (Exception) { }

            return response;
        }
    }
}
