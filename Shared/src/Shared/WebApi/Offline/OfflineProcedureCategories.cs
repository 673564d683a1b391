/*
 * Runs the "lists" SQLite procedure with the user, customers, order types and requested category
 * lists passed as JSON parameters, and maps its two result parts into a category response. Part 0
 * supplies an optional set header from its first row, and part 1 supplies one Category per row.
 */
namespace Shared.WebApi.Offline
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using Shared.Ordering.Auxiliary;
    using Shared.Serializers;
    using Shared.WebApi.Offline.DB;

    /// <summary>A <see cref="SQLiteProcedure"/> to search and bring back groups of categories.</summary>
    public class OfflineProcedureCategories : SQLiteProcedure
    {
        /// <summary>Construct a new <see cref="OfflineProcedureCategories"/>.</summary>
        public OfflineProcedureCategories () : base ( "lists" , true ) { }

        /// <summary>Execute the categories fetch offline and return the response.</summary>
        /// <param name="request">The details for our client offline procedure execution.</param>
        /// <returns>A task with the response.</returns>
        public async Task<CategoryResponseRev> Execute ( CategoryRequest request )
        {
            CategoryResponseRev response = new CategoryResponseRev();
            List<ClientOfflineProperty> properties = new List<ClientOfflineProperty>();
            properties.Add ( new ClientOfflineProperty ( "@user" , JSON.Serialize ( request.User ) ) );
            properties.Add ( new ClientOfflineProperty ( "@customers" , JSON.Serialize ( request.Customers ) ) );
            properties.Add ( new ClientOfflineProperty ( "@ordertype" , JSON.Serialize ( request.OrderTypes ) ) );
            string categoryListsSerialized = JSON.Serialize ( request.Categories );
            // Whatever JSON.Serialize returns for a null Categories list, the parameter becomes
            // "[]". A null or empty serialized string also becomes "[]", so the procedure always
            // receives a JSON array.
            if (string.IsNullOrEmpty(categoryListsSerialized) || request.Categories == null) categoryListsSerialized = "[]";
            properties.Add ( new ClientOfflineProperty ( "@lists" , categoryListsSerialized ) );

            CategorySet categorySet = null;
            List<Category> categories = null;
            List<SQLiteResult> parts = Execute ( properties );
            // Success needs a second part with at least one row, while the set header is optional.
            // For example, one row in part 0 and no rows in part 1 gives Status 0, with
            // CategorySet and Categories both left null.
            if ( parts.Count > 1 && parts[1].Rows.Count > 0 )
            {
                // Only the first row of part 0 is read, and any further rows are ignored.
                if ( parts[0].Rows.Count > 0 ) categorySet = new CategorySet ( parts[0].Rows[0] );
                categories = new List<Category>();
                foreach ( Dictionary<string, object> row in parts[1].Rows ) categories.Add ( new Category ( row ) );
            }
            else response.Status = 0;

            // On failure both fields stay null rather than becoming an empty set and list.
            response.CategorySet = categorySet;
            response.Categories = categories;

            return response;
        }
    }
}
