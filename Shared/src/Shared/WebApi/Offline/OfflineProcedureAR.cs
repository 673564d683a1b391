namespace Shared.WebApi.Offline
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using Shared.Serializers;
    using Shared.WebApi.Objects;
    using Shared.WebApi.Offline.DB;

    /// <summary>A <see cref="SQLiteProcedure"/> to load data for AR doc list view.</summary>
    public class OfflineProcedureAR : SQLiteProcedure
    {
        /// <summary>Construct a new <see cref="OfflineProcedureAR"/>.</summary>
        public OfflineProcedureAR () : base ( "ar_detail" , true ) { }

        /// <summary>Execute the offline AR detail prodcedure and return the response.</summary>
        /// <param name="request">The details for our client offline procedure execution.</param>
        /// <returns>A task with the response.</returns>
        public async Task<ARDetailResponse> Execute ( ARDetailRequest request )
        {
            // Runs the local ar_detail procedure. Result part 0 holds AR headers and part 1 holds
            // invoices.
            ARDetailResponse response = new ARDetailResponse();
            List<ClientOfflineProperty> properties = new List<ClientOfflineProperty>();
            // Each parameter value is a JSON string keyed by its placeholder name.
            properties.Add ( new ClientOfflineProperty ( "@user" , JSON.Serialize ( request.User ) ) );
            properties.Add ( new ClientOfflineProperty ( "@customers" , JSON.Serialize ( request.Customers ) ) );
            properties.Add ( new ClientOfflineProperty ( "@ordertype" , JSON.Serialize ( request.OrderTypes ) ) );

            List<ARHeader> headers = new List<ARHeader>();
            List<ARInvoice> invoices = new List<ARInvoice>();
            List<SQLiteResult> parts = Execute ( properties );
            // Invoices are read only when at least one header row exists. With no headers the
            // status is set to 0, and both lists come back empty, not null.
            if ( parts.Count > 0 && parts[0].Rows.Count > 0 )
            {
                foreach ( Dictionary<string, object> row in parts[0].Rows ) headers.Add ( new ARHeader ( row ) );
                if ( parts.Count > 1 ) foreach ( Dictionary<string, object> row in parts[1].Rows ) invoices.Add ( new ARInvoice ( row ) );
            }
            else response.Status = 0;

            response.Headers = headers;
            response.Invoices = invoices;

            return response;
        }
    }
}
