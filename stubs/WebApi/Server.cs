// Stand-in for the supplier's backend server (see README, "Stand-ins"): HTTP on 127.0.0.1, POST routes answered
// by the Backend as JSON, GET of the service's root and of /assets/<name>.
namespace WebApi
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using Shared.Serializers;

    /// <summary>The backend replacement listening on a local port; started from the command line or by a test.</summary>
    public class Server : IDisposable
    {
        private HttpListener listener = new HttpListener();
        private bool closed;

        private Server ( int port , string dataPath )
        {
            DataPath = dataPath ?? Path.Combine ( AppContext.BaseDirectory , "sample-data.json" );
            Backend = new Backend ( DataPath );
            Url = "http://127.0.0.1:" + port;
            listener.Prefixes.Add ( Url + "/" );
            listener.Start ();
            serve ();
        }

        /// <summary>The address the app's service URL is set to, without a trailing slash.</summary>
        public string Url { get; }

        public string DataPath { get; }

        public Backend Backend { get; }

        /// <summary>Start serving the data file (the shipped sample when null) on the port, or on a free one for port 0.</summary>
        public static Server Start ( int port , string dataPath = null )
        {
            if ( port == 0 )
            {
                TcpListener probe = new TcpListener ( IPAddress.Loopback , 0 );
                probe.Start ();
                port = ( ( IPEndPoint ) probe.LocalEndpoint ).Port;
                probe.Stop ();
            }

            return new Server ( port , dataPath );
        }

        public void Dispose ()
        {
            closed = true;
            listener.Close ();
        }

        /// <summary>Answer one request at a time until the listener is closed.</summary>
        private async void serve ()
        {
            while ( true )
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync ();
                }
                catch ( Exception ) when ( closed )
                {
                    return;
                }

                answer ( context );
            }
        }

        private void answer ( HttpListenerContext context )
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            try
            {
                string route = request.Url.AbsolutePath;
                object reply;
                if ( request.HttpMethod == "POST" )
                {
                    using ( StreamReader reader = new StreamReader ( request.InputStream , Encoding.UTF8 ) )
                        reply = Backend.Answer ( route , reader.ReadToEnd () , Url );
                }
                else if ( route == "/" ) reply = Encoding.UTF8.GetBytes ( "BELLABEX backend stand-in, serving " + Path.GetFileName ( DataPath ) );
                else if ( route.StartsWith ( "/assets/" ) ) reply = Backend.File ( Uri.UnescapeDataString ( route.Substring ( "/assets/".Length ) ) );
                else reply = null;

                if ( reply == null ) response.StatusCode = 404;
                else
                {
                    byte[] bytes = reply as byte[] ?? Encoding.UTF8.GetBytes ( JSON.Serialize ( reply ) );
                    response.ContentType = reply is byte[] ? "application/octet-stream" : "application/json";
                    response.OutputStream.Write ( bytes , 0 , bytes.Length );
                }
            }
            catch ( JsonException e )
            {
                response.StatusCode = 400;
                Console.Error.WriteLine ( request.Url.AbsolutePath + ": " + e.Message );
            }
            catch ( Exception e )
            {
                response.StatusCode = 500;
                Console.Error.WriteLine ( request.Url.AbsolutePath + ": " + e );
            }

            response.Close ();
        }
    }
}
