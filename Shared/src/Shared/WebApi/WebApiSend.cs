namespace Shared.WebApi
{
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Shared.Setup.Config;
    using Shared.Ordering.Headers;
    using Shared.WebApi.Base;
    using Shared.WebApi.Objects;
    using Shared.Ordering.Elements;
    using Shared.Ordering.Favorites;
    using Shared.Ordering.Auxiliary;

    /// <summary>
    /// The HTTP client for sending updates to our API server.
    /// </summary>
    public class WebApiSend : WebApiClient
    {
        /// <summary>
        /// The 60-second timeout for this particular web service.
        /// </summary>
        private static double timeoutMillis = 60000;

        /// <summary>
        /// Construct an API client with the default settings.
        /// </summary>
        public WebApiSend () : base ( timeoutMillis , 0 ) { }

        // ***********************************************************************
        // order api subgroup ****************************************************
        // ***********************************************************************

        /// <summary>
        /// Send order header to the server for storage.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="order">A <see cref="Order"/> object for storage.</param>
        /// <returns>The task returning the <see cref="SendOrderResponse"/> from the API.</returns>
        public async Task<SendOrderResponse> Order ( User user , Order order )
        {
            // Any exception while building or posting the request is caught below, so this returns
            // null instead of throwing. Callers must treat null as not sent.
            SendOrderRequest request = null;
            SendOrderResponse response = null;
            DateTime stamp = DateTime.Now;

            try
            {
                request = new SendOrderRequest
                {
                    User = user ,
                    Order = new OrderPackage ( order ) ,
                };

                // The path is appended to the base url held by WebApiClient. DeleteOrder posts the
                // same request shape to /delete/order, so the path alone separates storing from
                // deleting.
                string endpoint = url + "/send/order";
                // Post is awaited inside the try, so failures raised during the call are also
                // caught here.
                response = await Post<SendOrderResponse> ( endpoint , request );
            }
            catch ( Exception ) { }

            return response;
        }

        /// <summary>
        /// Send a single item to be saved for an order.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="order">The <see cref="Order"/> this item is being added to.</param>
        /// <param name="item">The <see cref="Item"/> being added at this time.</param>
        /// <returns>The task returning the <see cref="SendItemResponse"/> from the API.</returns>
        public async Task<SendItemResponse> Item ( User user , Order order , Item item )
        {
            // Wraps the single item in a one-element list so single and batch sends share one
            // request shape and endpoint.
            return await Items ( user , order , new List<Item> { item } );
        }

        /// <summary>
        /// Send items to be saved to an order.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="order">The <see cref="Order"/> these items are being added to.</param>
        /// <param name="items">The <see cref="Item"/> list being added at this time.</param>
        /// <returns>The task returning the <see cref="SendItemResponse"/> from the API.</returns>
        public async Task<SendItemResponse> Items ( User user , Order order , List<Item> items )
        {
            SendItemRequest request = null;
            SendItemResponse response = null;
            DateTime stamp = DateTime.Now;

            try
            {
                List<ItemPackage> itemPackages = new List<ItemPackage>();

                // Each item is packed into an ItemPackage before sending. A null items list throws
                // in the foreach, which is caught below and gives a null response.
                foreach (Item current in items) itemPackages.Add(new ItemPackage(current));

                // Only the order's key goes with the items, not the order header itself.
                request = new SendItemRequest
                {
                    User = user,
                    OrderKey = order.Key,
                    Items = itemPackages
                };

                string endpoint = url + "/send/items";

                string jsonTest = contentToJSON(request);

                response = await Post<SendItemResponse>(endpoint, request);
            }
            catch ( Exception e) {
                string exceptionMessage = e.Message;
            }

            return response;
        }

        /// <summary>
        /// Send order check content to the server for evaluation.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="order">The <see cref="Order"/> for which we're triggering an order check.</param>
        /// <returns>The task returning the <see cref="CheckOrderResponse"/> etc.</returns>
        public async Task<CheckOrderResponse> CheckOrder ( User user , Order order )
        {
            CheckOrderRequest request = null;
            CheckOrderResponse response = null;
            DateTime stamp = DateTime.Now;

            try
            {
                request = new CheckOrderRequest
                {
                    User = user,
                    OrderKey = order.Key,
                };

                string endpoint = url + "/check/order";
                response = await Post<CheckOrderResponse>(endpoint, request);
            }
            catch (Exception) { }

            // A failed call leaves the response null. Replacing it with an empty response lets the
            // checks below run without null tests.
            if (response == null) response = new CheckOrderResponse();
            if (response.Alerts == null) response.Alerts = new List<Alert>();
            // Any alert forces status 1, so a reply that carries alerts is never replaced by the
            // connection error below, even if the server left Status at 0.
            if (response.Alerts.Count > 0) response.Status = 1;

            // Status 0 is the only case that reaches here. A failed call and a reply with status 0
            // and no alerts both end up showing the same connection error.
            if ( response.Status == 0 )
            {
                Alert alert = new Alert();
                alert.Active = true;
                alert.Type = "error";
                alert.Message = "Sorry, but we were unable to properly contact the server.  Please try again, or contact support if you continue to have problems.";
                // Both options read Okay, so whichever button is pressed the alert only
                // acknowledges the error.
                alert.OptionNo = "Okay";
                alert.OptionYes = "Okay";
                alert.AlertID = 0;
                response.Alerts.Clear();
                response.Alerts.Add(alert);
            }

            return response;
        }

        /// <summary>
        /// Passes the finished order for final save and processing.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="order">The <see cref="Order"/> for which we're triggering a finish call.</param>
        /// <returns>The task returning the <see cref="FinishOrderResponse"/>.</returns>
        public async Task<FinishOrderResponse> Finish ( User user , Order order )
        {
            FinishOrderRequest request = null;
            FinishOrderResponse response = null;
            DateTime stamp = DateTime.Now;

            try
            {
                request = new FinishOrderRequest
                {
                    User = user,
                    OrderKey = order.Key,
                };

                string endpoint = url + "/finish/order";
                // Runs inside the try. A failed post leaves the response null until the fallback
                // below.
                response = await Post<FinishOrderResponse>(endpoint, request);
            }
            catch ( Exception e) {
                string exceptionMessage = e.Message;
            }

            // Unlike Order, this never returns null. A failed call yields a default response with
            // an empty confirmation number, so callers should test for an empty string.
            if (response == null) response = new FinishOrderResponse();
            if (response.ConfirmationNumber == null) response.ConfirmationNumber = "";

            return response;
        }

        // ********************************************************************
        // ar api subgroup ****************************************************
        // ********************************************************************

        /// <summary>
        /// Send AR header to the server for storage.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="ar">A <see cref="AR"/> header object for storage.</param>
        /// <returns>The task returning the <see cref="SendARResponse"/> from the API.</returns>
        public async Task<SendARResponse> AR ( User user , AR ar )
        {
            SendARRequest request = null;
            SendARResponse response = null;
            DateTime stamp = DateTime.Now;

            try
            {
                request = new SendARRequest
                {
                    User = user,
                    AR = new ARPackage(ar),
                };

                string endpoint = url + "/send/ar";
                // Returns null on any failure. The AR header is sent whole as an ARPackage.
                response = await Post<SendARResponse>(endpoint, request);
            }
            catch ( Exception e) {
                string exceptionMessage = e.Message;
            }

            return response;
        }

        /// <summary>Send a single payment for an AR invoice via an AR collect trx.</summary>
        /// <param name="user">A user object with whom we're associated.</param>
        /// <param name="ar">The AR invoice for which we're attaching a payment.</param>
        /// <param name="payment">The payment we'd like to submit.</param>
        /// <returns>The API response.</returns>
        public async Task<SendPaymentResponse> Payment ( User user , AR ar , Payment payment )
        {
            // Wraps the single payment in a one-element list so single and batch sends share one
            // path.
            return await Payments ( user , ar , new List<Payment> { payment } );
        }

        /// <summary>Passes the finished payments for final save and processing.</summary>
        /// <param name="user">A user object with whom we're associated.</param>
        /// <param name="ar">The AR invoice for which we're attaching payments.</param>
        /// <param name="payments">The payments we'd like to submit.</param>
        /// <returns>The API response.</returns>
        public async Task<SendPaymentResponse> Payments ( User user , AR ar , List<Payment> payments )
        {
            SendPaymentRequest request = null;
            SendPaymentResponse response = null;
            DateTime stamp = DateTime.Now;

            try
            {
                // Payments are packed into PaymentPackage objects. The request carries only the AR
                // key, not the AR header.
                List<Objects.PaymentPackage> paymentPackages = new List<PaymentPackage>();

                foreach (Payment current in payments) paymentPackages.Add(new PaymentPackage(current));

                request = new SendPaymentRequest ()
                {
                    User = user,
                    ARKey = ar.Key,
                    Payments = paymentPackages,
                };

                // DeletePayments posts the same request type; only the path differs.
                string endpoint = url + "/send/payments";
                response = await Post<SendPaymentResponse>(endpoint, request);
            }
            catch ( Exception e) {
                string exceptionMessage = e.Message;
            }

            return response;
        }

        /// <summary>
        /// Send AR check content to the server for evaluation.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="ar">The <see cref="AR"/> for which we're triggering an AR check.</param>
        /// <returns>The task returning the <see cref="CheckARResponse"/> etc.</returns>
        public async Task<CheckARResponse> CheckAR ( User user , AR ar )
        {
            CheckARRequest request = null;
            CheckARResponse response = null;
            DateTime stamp = DateTime.Now;

            try
            {
                request = new CheckARRequest
                {
                    User = user,
                    ARKey = ar.Key,
                };

                string endpoint = url + "/check/ar";
                response = await Post<CheckARResponse>(endpoint, request);
            }
            catch (Exception) { }

            // Unlike CheckOrder, no fallback response or alert is built here, so a failed call
            // returns null.
            return response;
        }

        /// <summary>
        /// Passes the finished AR doc for final save and processing.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="ar">The <see cref="AR"/> for which we're triggering a finish call.</param>
        /// <returns>The task returning the <see cref="FinishARResponse"/>.</returns>
        public async Task<FinishARResponse> Finish ( User user , AR ar )
        {
            FinishARRequest request = null;
            FinishARResponse response = null;
            DateTime stamp = DateTime.Now;

            try
            {
                request = new FinishARRequest
                {
                    User = user,
                    ARKey = ar.Key,
                };

                string endpoint = url + "/finish/ar";
                response = await Post<FinishARResponse>(endpoint, request);
            }
            catch (Exception) { }

            // Returns null on failure, unlike the order Finish, which always returns a response.
            return response;
        }

        // ***********************************************************************
        // deletion api subgroup *************************************************
        // ***********************************************************************

        /// <summary>
        /// Send order header to the server to request its deletion.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="order">A <see cref="Order"/> object for deletion.</param>
        /// <returns>The task returning the <see cref="SendOrderResponse"/> from the API.</returns>
        public async Task<SendOrderResponse> DeleteOrder ( User user , Order order )
        {
            SendOrderRequest request = null;
            SendOrderResponse response = null;
            DateTime stamp = DateTime.Now;

            try
            {
                // Deletion reuses the send request and response types, and the whole order header
                // is packed, as in Order. Only the endpoint differs.
                request = new SendOrderRequest
                {
                    User = user,
                    Order = new OrderPackage(order),
                };

                string endpoint = url + "/delete/order";
                response = await Post<SendOrderResponse>(endpoint, request);
            }
            catch (Exception) { }

            return response;
        }

        /// <summary>
        /// Send a single item to be deleted.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="order">The <see cref="Order"/> this item is being deleted from.</param>
        /// <param name="item">The <see cref="Item"/> being deleted at this time.</param>
        /// <returns>The task returning the <see cref="SendItemResponse"/> from the API.</returns>
        public async Task<SendItemResponse> DeleteItem ( User user , Order order , Item item )
        {
            return await DeleteItems(user, order, new List<Item> { item } );
        }

        /// <summary>
        /// Send items to be deleted from an order.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="order">The <see cref="Order"/> these items are being removed from.</param>
        /// <param name="items">The <see cref="Item"/> list being deleted at this time.</param>
        /// <returns>The task returning the <see cref="SendItemResponse"/> from the API.</returns>
        public async Task<SendItemResponse> DeleteItems ( User user , Order order , List<Item> items )
        {
            SendItemRequest request = null;
            SendItemResponse response = null;
            DateTime stamp = DateTime.Now;

            try
            {
                List<ItemPackage> itemPackages = new List<ItemPackage>();

                foreach (Item current in items) itemPackages.Add(new ItemPackage(current));

                request = new SendItemRequest
                {
                    User = user,
                    OrderKey = order.Key,
                    Items = itemPackages
                };

                // Same request shape as Items. The delete path alone selects removal.
                string endpoint = url + "/delete/items";
                response = await Post<SendItemResponse>(endpoint, request);
            }
            catch ( Exception e) {
                string exceptionMessage = e.Message;
            }

            return response;
        }

        /// <summary>
        /// Send AR header to the server to request its deletion.
        /// </summary>
        /// <param name="user">A <see cref="User"/> object requesting information.</param>
        /// <param name="ar">A <see cref="AR"/> header object for deletion.</param>
        /// <returns>The task returning the <see cref="SendARResponse"/> from the API.</returns>
        public async Task<SendARResponse> DeleteAR ( User user , AR ar )
        {
            SendARRequest request = null;
            SendARResponse response = null;
            DateTime stamp = DateTime.Now;

            try
            {
                request = new SendARRequest
                {
                    User = user,
                    AR = new ARPackage(ar),
                };

                // Same request as AR. Only the delete path differs.
                string endpoint = url + "/delete/ar";
                response = await Post<SendARResponse>(endpoint, request);
            }
            catch (Exception) { }

            return response;
        }

        /// <summary>Send a single payment for an AR invoice via an AR collect trx to be deleted.</summary>
        /// <param name="user">A user object with whom we're associated.</param>
        /// <param name="ar">The <see cref="AR"/> header we're requesting to update.</param>
        /// <param name="payment">The <see cref="Payment"/> we're asking to be deleted.</param>
        /// <returns>The API response.</returns>
        public async Task<SendPaymentResponse> DeletePayment ( User user , AR ar , Payment payment )
        {
            return await DeletePayments ( user , ar , new List<Payment> { payment } );
        }

        /// <summary>Send payments for an AR invoice via an AR collect trx to be deleted.</summary>
        /// <param name="user">A user object with whom we're associated.</param>
        /// <param name="ar">The AR invoice for which we're attaching payments.</param>
        /// <param name="payments">The payments we'd like to submit.</param>
        /// <returns>The API response.</returns>
        public async Task<SendPaymentResponse> DeletePayments ( User user , AR ar , List<Payment> payments )
        {
            DateTime stamp = DateTime.Now;
            SendPaymentRequest request = null;
            SendPaymentResponse response = null;

            try
            {
                List<Objects.PaymentPackage> paymentPackages = new List<PaymentPackage>();

                foreach (Payment current in payments) paymentPackages.Add(new PaymentPackage(current));

                request = new SendPaymentRequest ()
                {
                    User = user,
                    ARKey = ar.Key,
                    Payments = paymentPackages,
                };

                // Same request as Payments. Only the delete path differs.
                string endpoint = url + "/delete/payments";
                response = await Post<SendPaymentResponse>(endpoint, request);
            }
            catch (Exception) { }

            return response;
        }

        // ***********************************************************************
        // favorite api subgroup *************************************************
        // ***********************************************************************

        /// <summary>Send a single favorite to the server side and store it.</summary>
        /// <param name="favorite">The <see cref="Favorite"/> we wish to send to the server.</param>
        /// <returns>The task returning the <see cref="SendFavoriteResponse"/> from the API.</returns>
        public async Task<SendFavoriteResponse> SendFavorites ( User user , Favorite favorite )
        {
            // Wraps the single favorite in a list so both overloads post through one path.
            List<Favorite> favorites = new List<Favorite>();
            favorites.Add(favorite);
            return await SendFavorites(user, favorites);
        }

        /// <summary>Send multiple favorites to the server side and store them.</summary>
        /// <param name="favorites"><see cref="Favorite"/> list we wish to submit.</param>
        /// <returns>The task returning the <see cref="SendFavoriteResponse"/> from the API.</returns>
        public async Task<SendFavoriteResponse> SendFavorites ( User user , List<Favorite> favorites )
        {
            DateTime stamp = DateTime.Now;
            SendFavoriteRequest request = null;
            SendFavoriteResponse response = null;

            try
            {
                // Favorites are sent as given, with no conversion to a package type, unlike items
                // and payments.
                request = new SendFavoriteRequest
                {
                    User = user,
                    Favorites = favorites
                };

                string endpoint = url + "/send/favorites";
                response = await Post<SendFavoriteResponse>(endpoint, request);
            }
            catch (Exception) { }

            return response;
        }
    }
}
