namespace Shared.WebApi
{
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Shared.Ordering.Auxiliary;
    using Shared.Setup.Config;
    using Shared.WebApi.Base;

    /// <summary>
    /// The HTTP client for offline data: the customers it can be made for, its preparation on the
    /// server and the download of its files.
    /// </summary>
    public class WebApiOffline : WebApiClient
    {
        /// <summary>
        /// The 2-minute timeout for this particular web service; offline files can be large.
        /// </summary>
        private static double timeoutMillis = 120000;

        /// <summary>
        /// Construct an API client with the default settings.
        /// </summary>
        public WebApiOffline () : base ( timeoutMillis , 0 ) { }

        /// <summary>
        /// Fetch the customers offline data can be made for, with the picker's configuration.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <returns>The response; on failure one with status 0 and no customers.</returns>
        public async Task<OfflineResponse> Customers ( User user )
        {
            OfflineResponse response = await post ( "/offline/customers" , new OfflineRequest { User = user } );
            if ( response.Customers == null ) response.Customers = new List<Customer>();
            return response;
        }

        /// <summary>
        /// Ask the server to prepare offline data for the customers; Percent tells how far it has got,
        /// and at 100 AssetSets lists the files to download.
        /// </summary>
        public async Task<OfflineResponse> Request ( User user , List<string> customers )
        {
            return await post ( "/offline/request" , new OfflineRequest { User = user , Customers = customers } );
        }

        /// <summary>
        /// Ask which files offline data for the customers would have now, without preparing it.
        /// </summary>
        public async Task<OfflineResponse> Check ( User user , List<string> customers )
        {
            return await post ( "/offline/check" , new OfflineRequest { User = user , Customers = customers } );
        }

        /// <summary>
        /// Download one prepared file by the key of its asset set.
        /// </summary>
        /// <returns>The file's bytes, or null on failure.</returns>
        public async Task<byte[]> File ( User user , string key )
        {
            try
            {
                return await Download ( url + "/offline/download" , new OfflineRequest { User = user , Key = key } );
            }
            catch ( Exception ) { return null; }
        }

        private async Task<OfflineResponse> post ( string route , OfflineRequest request )
        {
            OfflineResponse response = null;

            try
            {
                response = await Post<OfflineResponse> ( url + route , request );
            }
            catch ( Exception ) { }

            return response ?? new OfflineResponse { Status = 0 , Message = "Sorry, the offline data service could not be reached." };
        }
    }
}
