namespace Shared.WebApi
{
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Shared.Ordering.Auxiliary;
    using Shared.Ordering.Elements.Auxiliary;
    using Shared.Ordering.Headers;
    using Shared.Setup;
    using Shared.Setup.Config;
    using Shared.Serializers;
    using Shared.WebApi.Base;
    using Shared.WebApi.Objects;
    using Shared.WebApi.Offline;

    /// <summary>
    /// The HTTP client for searching the items an order can take.
    /// </summary>
    public class WebApiItem : WebApiClient
    {
        /// <summary>
        /// The 30-second timeout for this particular web service.
        /// </summary>
        private static double timeoutMillis = 30000;

        private Settings settings;

        /// <summary>
        /// Construct an API client with the default settings.
        /// </summary>
        public WebApiItem ( Settings settings ) : base ( timeoutMillis , 0 )
        {
            this.settings = settings;
        }

        /// <summary>
        /// Search the items matching the value and the filter for the order's customers and types.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="order">The <see cref="Order"/> being worked on.</param>
        /// <param name="filter">The categories, scan and additional filters and sorts to apply.</param>
        /// <param name="value">The text searched for; empty searches by the filter alone.</param>
        /// <returns>The task returning the <see cref="ItemSearchResponseRev"/>, or null on failure. Offline the
        /// local item lookup finds the value within the filter's last category; as it brings no display of
        /// its own, its items are listed with the offline categories to filter by.</returns>
        public async Task<ItemSearchResponseRev> Search ( User user , Order order , Filter filter , string value )
        {
            ItemSearchResponseRev response = null;

            try
            {
                if ( settings.IsOffline )
                {
                    ItemDetailRequest lookup = new ItemDetailRequest { User = user , ActiveOrderKey = order.Key , Customers = order.Customers , OrderTypes = order.Types , Value = value , Params = new LookupParameters { Category = filter?.Categories?.LastOrDefault ()?.ID } };
                    ItemDetailResponseRev found = await new OfflineProcedureLookup ().Execute ( lookup );
                    ItemSetDisplay display = found.ItemSetDisplay ?? new ItemSetDisplay { Parameters = JSON.Serialize ( new ItemSetDisplay.SetParameter { EnableCategories = true } ) };
                    return new ItemSearchResponseRev { Status = found.Status , Message = found.Message , ItemSetDisplay = display , ItemDetails = found.ItemDetails ?? new List<ItemDetail>() };
                }

                ItemSearchRequest request = new ItemSearchRequest
                {
                    User = user ,
                    ActiveOrderKey = order.Key ,
                    Customers = order.Customers ,
                    OrderTypes = order.Types ,
                    Filter = filter ,
                    Value = value ,
                };

                string endpoint = url + "/search/items";
                response = await Post<ItemSearchResponseRev> ( endpoint , request );
            }
            catch ( Exception ) { }

            return response;
        }
    }
}
