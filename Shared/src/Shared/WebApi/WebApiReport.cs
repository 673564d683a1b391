namespace Shared.WebApi
{
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using System;
    using System.Threading.Tasks;
    using Shared.WebApi.Base;

    /// <summary>
    /// The HTTP client for reporting a problem of the device to the service.
    /// </summary>
    public class WebApiReport : WebApiClient
    {
        /// <summary>
        /// The 30-second timeout for this particular web service.
        /// </summary>
        private static double timeoutMillis = 30000;

        /// <summary>
        /// Construct an API client with the default settings.
        /// </summary>
        public WebApiReport () : base ( timeoutMillis , 0 ) { }

        /// <summary>
        /// Send a report.
        /// </summary>
        /// <param name="report">What happened, for whom.</param>
        /// <returns>The task returning the <see cref="LogResponse"/>; on failure status 0 with a message.</returns>
        public async Task<LogResponse> Send ( ReportRequest report )
        {
            LogResponse response = null;

            try
            {
                string endpoint = url + "/send/report";
                response = await Post<LogResponse> ( endpoint , report );
            }
            catch ( Exception ) { }

            return response ?? new LogResponse { Status = 0 , Message = "The report could not be sent; please check your connection and try again." };
        }
    }
}
