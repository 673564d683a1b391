namespace Shared.WebApi
{
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Shared.Ordering.Auxiliary;
    using Shared.Ordering.Headers;
    using Shared.Setup;
    using Shared.Setup.Config;
    using Shared.WebApi.Base;
    using Shared.WebApi.Offline;

    /// <summary>
    /// The HTTP client for the categories an order can filter its items by; offline it runs the
    /// local lists procedure instead.
    /// </summary>
    public class WebApiCategory : WebApiClient
    {
        /// <summary>
        /// The 30-second timeout for this particular web service.
        /// </summary>
        private static double timeoutMillis = 30000;

        private Settings settings;

        /// <summary>
        /// Construct an API client with the default settings.
        /// </summary>
        public WebApiCategory ( Settings settings ) : base ( timeoutMillis , 0 )
        {
            this.settings = settings;
        }

        /// <summary>
        /// Fetch the categories below the given ones for the order's customers and types.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="order">The <see cref="Order"/> being worked on.</param>
        /// <param name="categories">The categories already chosen.</param>
        /// <returns>The response; on failure one with status 0 and no categories, never null.</returns>
        public async Task<CategoryResponseRev> Get ( User user , Order order , List<Category> categories )
        {
            CategoryResponseRev response = null;

            try
            {
                CategoryRequest request = new CategoryRequest
                {
                    User = user ,
                    ActiveOrderKey = order.Key ,
                    Customers = order.Customers ,
                    OrderTypes = order.Types ,
                    Categories = categories ,
                };

                if ( settings.IsOffline ) response = await new OfflineProcedureCategories ().Execute ( request );
                else response = await Post<CategoryResponseRev> ( url + "/get/categories" , request );
            }
            catch ( Exception ) { }

            if ( response == null ) response = new CategoryResponseRev ();
            if ( response.Categories == null ) response.Categories = new List<Category>();

            return response;
        }
    }
}
