namespace Shared.WebApi.Base
{
    using System;
    using System.Net.Http;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using Shared.Serializers;
    using Shared.Setup;

    /// <summary>
    /// The base of the API clients: posts a request as JSON to a route under the service URL of the
    /// settings and reads the JSON reply.
    /// </summary>
    public abstract class WebApiClient
    {
        private static HttpClient http = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };

        private double timeoutMillis;
        private int retries;

        /// <summary>The service URL of the settings without a trailing slash; routes are appended to it.</summary>
        protected string url;

        /// <summary>Construct an API client.</summary>
        /// <param name="timeoutMillis">How long one call may take.</param>
        /// <param name="retries">How many times a call that failed or timed out is repeated.</param>
        protected WebApiClient ( double timeoutMillis , int retries )
        {
            this.timeoutMillis = timeoutMillis;
            this.retries = retries;
            url = ( Settings.Instance.Supplier.ServiceUrl ?? "" ).TrimEnd ( '/' );
        }

        /// <summary>The JSON a request is sent as.</summary>
        protected string contentToJSON ( object content )
        {
            return JSON.Serialize ( content );
        }

        /// <summary>Post the request as JSON and read the reply as <typeparamref name="TResponse"/>.</summary>
        /// <exception cref="HttpRequestException">No connection, or the server answered with an error status.</exception>
        protected async Task<TResponse> Post<TResponse> ( string endpoint , object request )
        {
            return JSON.Deserialize<TResponse> ( Encoding.UTF8.GetString ( await Download ( endpoint , request ) ) );
        }

        /// <summary>Post the request as JSON and return the reply's bytes as they come (a file).</summary>
        protected Task<byte[]> Download ( string endpoint , object request )
        {
            return send ( () => new HttpRequestMessage ( HttpMethod.Post , endpoint ) { Content = new StringContent ( contentToJSON ( request ) , Encoding.UTF8 , "application/json" ) } );
        }

        /// <summary>Fetch an address with a plain GET and return the reply's bytes.</summary>
        protected Task<byte[]> Get ( string address )
        {
            return send ( () => new HttpRequestMessage ( HttpMethod.Get , address ) );
        }

        private async Task<byte[]> send ( Func<HttpRequestMessage> message )
        {
            for ( int attempt = 0 ; ; attempt++ )
            {
                try
                {
                    using ( CancellationTokenSource timeout = new CancellationTokenSource ( TimeSpan.FromMilliseconds ( timeoutMillis ) ) )
                    using ( HttpResponseMessage response = await http.SendAsync ( message () , timeout.Token ) )
                    {
                        response.EnsureSuccessStatusCode ();
                        return await response.Content.ReadAsByteArrayAsync ();
                    }
                }
                catch ( Exception e ) when ( attempt < retries && ( e is HttpRequestException || e is OperationCanceledException ) ) { }
            }
        }
    }
}
