namespace Shared.WebApi.Offline
{
    using System.Linq;
    using System.Threading.Tasks;
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using Shared.WebApi.Offline.DB;

    /// <summary>A <see cref="SQLiteProcedure"/> to search and bring back items from db.</summary>
    public class OfflineProcedureBrowse : SQLiteProcedure
    {
        /// <summary>Construct a new <see cref="OfflineProcedureBrowse"/>.</summary>
        public OfflineProcedureBrowse () : base ( "item_browse" , true ) { }

        /// <summary>Execute the offline browse prodcedure and return the response.</summary>
        /// <param name="request">The details for our client offline procedure execution.</param>
        /// <returns>A task with the response.</returns>
        public async Task<ItemBrowseResponse> Execute ( ItemBrowseRequest request )
        {
            // No query is run. Every call returns a new, empty ItemBrowseResponse whatever the
            // request holds.
            return new ItemBrowseResponse();
        }
    }
}
