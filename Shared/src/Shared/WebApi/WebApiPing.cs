namespace Shared.WebApi
{
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using System;
    using System.Diagnostics;
    using System.Threading.Tasks;
    using Shared.Setup;
    using Shared.Setup.Config;
    using Shared.WebApi.Base;

    /// <summary>
    /// The HTTP client that times the connection to the internet and to the services, and asks for
    /// the device's status.
    /// </summary>
    public class WebApiPing : WebApiClient
    {
        /// <summary>
        /// The 10-second timeout for this particular web service.
        /// </summary>
        private static double timeoutMillis = 10000;

        private Settings settings;

        /// <summary>
        /// Construct an API client with the default settings.
        /// </summary>
        public WebApiPing ( Settings settings ) : base ( timeoutMillis , 0 )
        {
            this.settings = settings;
        }

        /// <summary>
        /// Time a plain GET of an address.
        /// </summary>
        /// <returns>The round trip in milliseconds, or -1 when the address cannot be reached.</returns>
        public async Task<double> TimeToWeb ( string address )
        {
            Stopwatch watch = Stopwatch.StartNew ();
            try
            {
                await Get ( address );
                return watch.Elapsed.TotalMilliseconds;
            }
            catch ( Exception ) { return -1; }
        }

        /// <summary>
        /// Time the service's host: a plain GET of the service URL.
        /// </summary>
        public async Task<double> TimeToObnovelServices ()
        {
            return await TimeToWeb ( url );
        }

        /// <summary>
        /// Time the service itself: a value posted to /ping/echo must come back unchanged.
        /// </summary>
        /// <returns>The round trip in milliseconds, or -1 when the service does not answer it.</returns>
        public async Task<double> TimeToPingServices ()
        {
            Stopwatch watch = Stopwatch.StartNew ();
            try
            {
                StringRequest request = new StringRequest { Value = Guid.NewGuid ().ToString () };
                StringResponse response = await Post<StringResponse> ( url + "/ping/echo" , request );
                if ( response != null && response.Value == request.Value ) return watch.Elapsed.TotalMilliseconds;
            }
            catch ( Exception ) { }

            return -1;
        }

        /// <summary>
        /// Ask whether the device is disabled or its configuration must be refreshed.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <returns>The server's status; without an answer, the locally stored disabled flag with LocallySet true.</returns>
        public async Task<StatusResponse> CheckStatus ( User user )
        {
            StatusResponse response = null;

            try
            {
                ActivateRequest request = new ActivateRequest
                {
                    User = user ,
                };

                string endpoint = url + "/check/status";
                response = await Post<StatusResponse> ( endpoint , request );
            }
            catch ( Exception ) { }

            return response ?? new StatusResponse { Disabled = settings.IsDisabled , LocallySet = true };
        }
    }
}
