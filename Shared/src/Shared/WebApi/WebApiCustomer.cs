namespace Shared.WebApi
{
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Shared.Ordering.Auxiliary;
    using Shared.Setup;
    using Shared.Setup.Config;
    using Shared.WebApi.Base;
    using Shared.WebApi.Offline;

    /// <summary>
    /// The HTTP client for the customers a header can be written for; offline it runs the local
    /// customer list procedure instead.
    /// </summary>
    public class WebApiCustomer : WebApiClient
    {
        /// <summary>
        /// The 30-second timeout for this particular web service.
        /// </summary>
        private static double timeoutMillis = 30000;

        private Settings settings;

        /// <summary>
        /// Construct an API client with the default settings.
        /// </summary>
        public WebApiCustomer ( Settings settings ) : base ( timeoutMillis , 0 )
        {
            this.settings = settings;
        }

        /// <summary>
        /// Fetch the customers of the last of the groups (all the user's customers without one),
        /// with the set they form.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="groups">The groups chosen so far, or null.</param>
        /// <returns>The response; on failure one with status 0 and no customers, never null.</returns>
        public async Task<CustomerResponseRev> Get ( User user , List<Group> groups )
        {
            CustomerResponseRev response = null;

            try
            {
                CustomerRequest request = new CustomerRequest
                {
                    User = user ,
                    Groups = groups ,
                };

                if ( settings.IsOffline ) response = await new OfflineProcedureCustomers ().Execute ( request );
                else response = await Post<CustomerResponseRev> ( url + "/get/customers" , request );
            }
            catch ( Exception ) { }

            if ( response == null ) response = new CustomerResponseRev ();
            if ( response.Customers == null ) response.Customers = new List<Customer>();

            return response;
        }
    }
}
