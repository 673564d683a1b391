// Stand-in for the supplier's backend server (see README, "Stand-ins"): its command line.
namespace WebApi
{
    using System;
    using System.Threading;

    public static class Program
    {
        /// <summary>WebApi &lt;port&gt; [data file]: serve the data file (the shipped sample by default) until stopped.</summary>
        public static int Main ( string[] args )
        {
            int port;
            if ( args.Length < 1 || !int.TryParse ( args[0] , out port ) )
            {
                Console.Error.WriteLine ( "usage: WebApi <port> [data file]" );
                return 2;
            }

            using ( Server server = Server.Start ( port , args.Length > 1 ? args[1] : null ) )
            {
                Console.WriteLine ( "backend stand-in on " + server.Url + " serving " + server.DataPath );
                Thread.Sleep ( Timeout.Infinite );
            }

            return 0;
        }
    }
}
