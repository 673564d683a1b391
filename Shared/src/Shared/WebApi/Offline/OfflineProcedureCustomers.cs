namespace Shared.WebApi.Offline
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using Shared.Legacy.Objects;
    using Shared.Ordering.Auxiliary;
    using Customer = Shared.Ordering.Auxiliary.Customer;
    using Shared.Serializers;
    using Shared.WebApi.Offline.DB;

    /// <summary>A <see cref="SQLiteProcedure"/> to search and bring back groups of customers.</summary>
    public class OfflineProcedureCustomers : SQLiteProcedure
    {
        /// <summary>Construct a new <see cref="OfflineProcedureCustomers"/>.</summary>
        public OfflineProcedureCustomers () : base ( "customer_list" , true ) { }

        /// <summary>Execute the customers fetch offline and return the response.</summary>
        /// <param name="request">The details for our client offline procedure execution.</param>
        /// <returns>A task with the response.</returns>
        public async Task<CustomerResponseRev> Execute ( CustomerRequest request )
        {
            CustomerResponseRev response = new CustomerResponseRev();
            List<ClientOfflineProperty> properties = new List<ClientOfflineProperty>();
            properties.Add ( new ClientOfflineProperty ( "@user" , JSON.Serialize ( request.User ) ) );
            properties.Add ( new ClientOfflineProperty ( "@groups" , JSON.Serialize ( request.Groups ) ) );

            // The first row of part 0 describes the customer set, and part 1 holds one row per
            // customer.
            List<SQLiteResult> parts = Execute ( properties );
            // With no result parts, status is 0 and the set and list keep the defaults of a new
            // response.
            if ( parts.Count > 0 )
            {
                if ( parts[0].Rows.Any() ) response.CustomerSet = new CustomerSet ( parts[0].Rows[0] );
                response.Customers = new List<Customer>();
                if ( parts.Count > 1 ) foreach ( Dictionary<string, object> row in parts[1].Rows ) response.Customers.Add ( new Customer ( row ) );
            }
            else response.Status = 0;

            return response;
        }
    }
}
