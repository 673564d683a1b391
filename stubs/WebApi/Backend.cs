// Stand-in for the supplier's backend (see README, "Stand-ins"): the work behind each route the app's web API
// clients call, done on the data file it loads; what the app sends is kept in memory while it runs.
namespace WebApi
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using IxvoNix.DTO.Responses.Base;
    using Newtonsoft.Json;
    using Shared.Dashboard;
    using Shared.Ordering.Auxiliary;
    using Shared.Ordering.Elements.Auxiliary;
    using Shared.Ordering.Favorites;
    using Shared.Serializers;
    using Shared.Setup.Config;
    using Shared.WebApi.Objects;
    using Shared.WebApi.Offline.Assets;
    using Shared.WebApi.Offline.DB;
    using Cell = Shared.Legacy.Objects.Convert;
    using CustomerSet = Shared.Legacy.Objects.CustomerSet;
    using Row = System.Collections.Generic.Dictionary<string , object>;

    /// <summary>
    /// Answers the routes with the app's own request and response classes: activation and status by
    /// activation id, categories and item search from the data's tables, orders and AR documents stored
    /// with their items and payments, checked against the data and confirmed by number, and the offline
    /// database built for the chosen customers.
    /// </summary>
    public class Backend
    {
        /// <summary>The child tables of an item, in the order the app's lookup reads them (options before their items).</summary>
        private static readonly (string table, Func<Row , object> make, System.Type type)[] children =
        {
            ( "qtybreaks" , x => new QuantityBreak ( x ) , typeof ( QuantityBreak ) ),
            ( "history" , x => new History ( x ) , typeof ( History ) ),
            ( "prebook" , x => new ForceOut ( x ) , typeof ( ForceOut ) ),
            ( "options" , x => new Option ( x ) , typeof ( Option ) ),
            ( "optionitems" , x => new OptionItem ( x ) , typeof ( OptionItem ) ),
            ( "components" , x => new Component ( x ) , typeof ( Component ) ),
            ( "complements" , x => new Complement ( x ) , typeof ( Complement ) ),
            ( "images" , x => new Image ( x ) , typeof ( Image ) ),
        };

        /// <summary>
        /// The parsed data file, read by every route. Nothing in this class writes back to it, so
        /// orders, AR documents, favorites and reports exist only in this instance's memory.
        /// </summary>
        private BackendData data;
        /// <summary>
        /// The data file's last write time in local time. It is given as the Created time of every
        /// offline asset set, for the database and for each file alike.
        /// </summary>
        private DateTime created;
        /// <summary>
        /// The next confirmation counter. It starts at the data file's NextConfirmation and is
        /// advanced only by confirmation(). Orders and AR documents share it, and the file is never
        /// updated, so a new Backend starts again from the file's value.
        /// </summary>
        private int nextConfirmation;
        /// <summary>
        /// The offline database built for each user, keyed by the user's Id. Each /offline/request
        /// replaces the user's entry, /offline/check leaves it alone, and /offline/download reads
        /// it back.
        /// </summary>
        private Dictionary<string , byte[]> prepared = new Dictionary<string , byte[]>();

        /// <summary>Load the data file.</summary>
        public Backend ( string dataPath )
        {
            // The file is read once, here. Later changes to it are not seen by this instance, and
            // a missing or unreadable file makes the constructor throw.
            data = JSON.Deserialize<BackendData> ( System.IO.File.ReadAllText ( dataPath ) );
            // Taken from the same path, so the offline asset timestamps follow the data file
            // rather than the time the backend started.
            created = System.IO.File.GetLastWriteTime ( dataPath );
            // Copied out so the counter can move on without touching the loaded data.
            nextConfirmation = data.NextConfirmation;
        }

        /// <summary>The orders received, with their items.</summary>
        public List<StoredOrder> Orders { get; } = new List<StoredOrder>();

        /// <summary>The AR documents received, with their payments.</summary>
        public List<StoredAR> ARs { get; } = new List<StoredAR>();

        /// <summary>The favorites received, by activation id.</summary>
        public Dictionary<string , List<Favorite>> Favorites { get; } = new Dictionary<string , List<Favorite>>();

        /// <summary>The problem reports received, as they came.</summary>
        public List<ReportRequest> Reports { get; } = new List<ReportRequest>();

        /// <summary>A file of the data by name, or null.</summary>
        public byte[] File ( string name )
        {
            // The stored content is Base64 text. A name not in the data gives null, and download
            // passes an empty string instead of a null key.
            return data.Files.TryGetValue ( name , out string content ) ? Convert.FromBase64String ( content ) : null;
        }

        /// <summary>Answer a POST to the route: a response object, the bytes of a file, or null for an unknown route.</summary>
        /// <param name="serviceUrl">The address this backend is reached at, handed out as the supplier's service URL.</param>
        /// <exception cref="JsonException">The body is not the route's request.</exception>
        public object Answer ( string route , string body , string serviceUrl )
        {
            // Routes are matched exactly, with case counting. The body is deserialized to the
            // route's request type before its handler runs, so a body that is not that request
            // throws here. The delete routes reuse their send request types. /offline/request and
            // /offline/check share one handler, and only the request builds the database.
            switch ( route )
            {
                case "/activate/configuration": return activate ( read<ActivateRequest> ( body ) , serviceUrl );
                // Echo needs no activation: the request's value comes straight back.
                case "/ping/echo": return new StringResponse { Value = read<StringRequest> ( body ).Value };
                case "/check/status": return status ( read<ActivateRequest> ( body ) );
                case "/version/get": return version ( read<VersionRequest> ( body ) );
                case "/get/categories": return categories ( read<CategoryRequest> ( body ) );
                case "/search/items": return search ( read<ItemSearchRequest> ( body ) );
                case "/get/ordermeta": return orderMeta ( read<OrderMetaRequest> ( body ) );
                case "/get/customers": return customers ( read<CustomerRequest> ( body ) );
                case "/get/groups": return groups ( read<GroupRequest> ( body ) );
                case "/get/orderparameters": return orderParameters ( read<OrderParameterRequest> ( body ) );
                case "/get/ardetail": return arDetail ( read<ARDetailRequest> ( body ) );
                case "/send/order": return sendOrder ( read<SendOrderRequest> ( body ) );
                case "/delete/order": return deleteOrder ( read<SendOrderRequest> ( body ) );
                case "/send/items": return items ( read<SendItemRequest> ( body ) , true );
                case "/delete/items": return items ( read<SendItemRequest> ( body ) , false );
                case "/check/order": return checkOrder ( read<CheckOrderRequest> ( body ) );
                case "/finish/order": return finishOrder ( read<FinishOrderRequest> ( body ) );
                case "/send/ar": return sendAR ( read<SendARRequest> ( body ) );
                case "/delete/ar": return deleteAR ( read<SendARRequest> ( body ) );
                case "/send/payments": return payments ( read<SendPaymentRequest> ( body ) , true );
                case "/delete/payments": return payments ( read<SendPaymentRequest> ( body ) , false );
                case "/check/ar": return checkAR ( read<CheckARRequest> ( body ) );
                case "/finish/ar": return finishAR ( read<FinishARRequest> ( body ) );
                case "/send/favorites": return favorites ( read<SendFavoriteRequest> ( body ) );
                // Reports are taken without checking the user, unlike every other route except
                // echo and activation.
                case "/send/report": return report ( read<ReportRequest> ( body ) );
                case "/offline/customers": return offlineCustomers ( read<OfflineRequest> ( body ) );
                case "/offline/request": return offline ( read<OfflineRequest> ( body ) , true );
                case "/offline/check": return offline ( read<OfflineRequest> ( body ) , false );
                // The only route that answers with raw bytes. It gives null when the user is not
                // found or the file is missing.
                case "/offline/download": return download ( read<OfflineRequest> ( body ) );
            }

            // /offline/download can also return null, so null on its own does not show that the
            // route was unknown.
            return null;
        }

        // ***********************************************************************
        // activation, status and version ****************************************
        // ***********************************************************************

        private ActivateResponseRev activate ( ActivateRequest request , string serviceUrl )
        {
            // The id comes from the request's Id, or else from the user property named by the
            // activation prompt's key. Whitespace is not trimmed for this emptiness test, so an id
            // of spaces goes on to the lookup and is reported as not known.
            string id = request.Id ?? property ( request.User , data.ActivationPrompt.Key );
            if ( string.IsNullOrEmpty ( id ) )
            {
                // No id yet: Status 1 with the prompt and an incomplete result. The device is
                // asked for the id rather than told it failed.
                return new ActivateResponseRev { Status = 1 , Message = data.ActivationPrompt.Description , Prompt = data.ActivationPrompt , Result = new Shared.Legacy.Objects.ActivateResult () };
            }

            // Ids are trimmed and compared without regard to case. When two users share an id, the
            // first one in the data wins.
            UserRecord user = data.Users.FirstOrDefault ( x => string.Equals ( x.Id , id.Trim () , StringComparison.OrdinalIgnoreCase ) );
            if ( user == null )
            {
                string message = "The activation id " + id + " is not known.";
                // An unknown id gets Status 0 and a result that is complete but not successful.
                // The prompt is sent again so the device can ask for another id.
                return new ActivateResponseRev { Status = 0 , Message = message , Prompt = data.ActivationPrompt , Result = new Shared.Legacy.Objects.ActivateResult { IsComplete = true , Message = message } };
            }

            // On success the device receives this backend's own address as the supplier's service
            // URL, so its later calls come back here. It also receives the user's stored
            // configuration.
            return new ActivateResponseRev
            {
                Status = 1 ,
                Message = "Activated for " + user.Description + "." ,
                Result = new Shared.Legacy.Objects.ActivateResult { IsComplete = true , IsSuccessful = true , Message = "Activated for " + user.Description + "." } ,
                Supplier = new Supplier { ServiceUrl = serviceUrl } ,
                Configuration = user.Configuration ,
                Description = user.Description ,
            };
        }

        private StatusResponse status ( ActivateRequest request )
        {
            UserRecord user = find ( request.User );
            if ( user == null ) return refused ( new StatusResponse () );

            // The configuration is out of date on the device while a user value it sends is not yet among the user's properties.
            bool outdated = user.Configuration.UserInfo.Any ( x => property ( request.User , x.Key ) != x.Value );
            // Keys are matched without regard to case but values exactly. For example, with
            // UserInfo UserId=R12, a device sending UserId=R12 is current, while one sending no
            // UserId gets null, which differs from "R12", so it is told to update. An empty
            // UserInfo never marks a device outdated.
            return new StatusResponse { Status = 1 , Disabled = user.Disabled , UpdateConfiguration = outdated };
        }

        private VersionResponse version ( VersionRequest request )
        {
            // Every activated user gets the same version from the data.
            if ( find ( request.User ) == null ) return refused ( new VersionResponse () );
            return new VersionResponse { Status = 1 , Version = data.Version };
        }

        // ***********************************************************************
        // categories and items **************************************************
        // ***********************************************************************

        private CategoryResponseRev categories ( CategoryRequest request )
        {
            // A request from a user that is not found gets the refused response with Status 0 and
            // no categories.
            if ( find ( request.User ) == null ) return refused ( new CategoryResponseRev () );

            // Below the last category chosen, or below the top one (the category without a parent).
            string parent = request.Categories?.LastOrDefault ()?.ID ?? text ( rows ( "categories" ).FirstOrDefault ( x => text ( x , "parentid" ) == "" ) , "id" );
            // The parent's own row is sent back as the category set. When parent names no row, the
            // answer is Status 0 naming the id, and when rows share an id the first is used.
            Row set = rows ( "categories" ).FirstOrDefault ( x => text ( x , "id" ) == parent );
            if ( set == null ) return new CategoryResponseRev { Status = 0 , Message = "Category " + parent + " is not known." };

            // Only direct children of the parent are listed, the rows whose parentid equals it,
            // and not the deeper levels that below() would collect.
            return new CategoryResponseRev
            {
                Status = 1 ,
                CategorySet = new CategorySet ( set ) ,
                Categories = rows ( "categories" ).Where ( x => text ( x , "parentid" ) == parent ).Select ( x => new Category ( x ) ).ToList () ,
            };
        }

        private ItemSearchResponseRev search ( ItemSearchRequest request )
        {
            if ( find ( request.User ) == null ) return refused ( new ItemSearchResponseRev () );

            // A missing filter is replaced by a new one, so the member reads below do not hit a
            // null filter.
            Filter filter = request.Filter ?? new Filter ( null );
            // found stays a deferred query. Each step below only narrows or orders it, and nothing
            // runs over the rows until the ToList at the end.
            IEnumerable<Row> found = rows ( "items" );

            string category = filter.Categories?.LastOrDefault ()?.ID;
            if ( !string.IsNullOrEmpty ( category ) )
            {
                // The chosen category together with everything beneath it. For example, choosing
                // A, where B's parent is A and C's parent is B, keeps items in A, B or C.
                HashSet<string> ids = below ( "categories" , category );
                found = found.Where ( x => ids.Contains ( text ( x , "categoryid" ) ) );
            }

            // A null Items list makes the comparison false, so no number filter applies then.
            if ( filter.Items?.Count > 0 ) found = found.Where ( x => filter.Items.Contains ( text ( x , "item" ) ) );

            // A scan matches a number or UPC exactly; typed text also matches within the number and description.
            string value = ( request.Value ?? "" ).Trim ();
            if ( value != "" )
            {
                // Item number and UPC matches are exact, with case counting. Only when Scan is
                // false does the text also match anywhere in "number description" without regard
                // to case. For example, "12" finds "A120 Widget" when typed, but only an item
                // numbered exactly "12" when scanned.
                found = found.Where ( x => text ( x , "item" ) == value || text ( x , "upc1" ) == value || text ( x , "upc2" ) == value || text ( x , "upc3" ) == value
                    || !filter.Scan && ( text ( x , "item" ) + " " + text ( x , "description" ) ).IndexOf ( value , StringComparison.OrdinalIgnoreCase ) >= 0 );
            }

            // An additional filter names a column that must be set, an additional sort the column to sort by.
            foreach ( string column in ( filter.AdditionalFilter ?? new List<string>() ).Where ( x => !string.IsNullOrEmpty ( x ) ) )
            {
                // Each named column adds its own condition, so a row must be true in all of them.
                // The column name is lowered to match the data's lower-case column names.
                found = found.Where ( x => Cell.ToBool ( x , column.ToLower () ) );
            }
            string sort = filter.AdditionalSort?.FirstOrDefault ( x => !string.IsNullOrEmpty ( x ) );
            // Only the first non-empty sort column is used. The ordering ignores case and is
            // stable, so ties keep table order. With no sort, items come in table order.
            if ( sort != null ) found = found.OrderBy ( x => text ( x , sort.ToLower () ) , StringComparer.OrdinalIgnoreCase );

            // The numbers of the order's customers. detail() uses them to keep only those
            // customers' history and prebook rows.
            List<string> customers = ( request.Customers ?? new List<Customer>() ).Select ( x => x.Number ).ToList ();
            // ItemSetDisplay comes from the data unchanged, the same for every search.
            return new ItemSearchResponseRev { Status = 1 , ItemSetDisplay = data.ItemSetDisplay , ItemDetails = found.Select ( x => detail ( x , customers ) ).ToList () };
        }

        /// <summary>An item with its children; those of a customer (history, prebook) only for the order's customers.</summary>
        private ItemDetail detail ( Row item , List<string> customers )
        {
            // Child rows are matched to this item by their itemid against the detail's
            // ItemLookupId.
            ItemDetail detail = new ItemDetail ( item );
            foreach ( var child in children )
            {
                // A child row without a customer column is always kept. One with that column is
                // kept only when its customer is among the order's, so with no customers sent no
                // customer rows appear. Each child table is scanned once per found item.
                foreach ( Row row in rows ( child.table ).Where ( x => text ( x , "itemid" ) == detail.ItemLookupId && ( !x.ContainsKey ( "customer" ) || customers.Contains ( text ( x , "customer" ) ) ) ) )
                {
                    detail.AddChild ( child.make ( row ) , child.type );
                }
            }
            // Called once, after every child table has been added.
            detail.SerializeChildren ();
            return detail;
        }

        // ***********************************************************************
        // prompts and customers *************************************************
        // ***********************************************************************

        private OrderMetaResponseRev orderMeta ( OrderMetaRequest request )
        {
            if ( find ( request.User ) == null ) return refused ( new OrderMetaResponseRev () );

            // Without an order type the one prompt that chooses it, its items the order types; with one, that type's prompts.
            string type = request.OrderTypes?.FirstOrDefault ()?.Value;
            // No order type sent means the device is still to choose one.
            if ( type == null )
            {
                // The type-choosing prompt is built from the data's OrderTypePrompt, and its items
                // are filled from the order types table.
                Instruction prompt = new Instruction ( data.OrderTypePrompt );
                // Each item's ParentKey is set to this prompt's key so the device ties the choices
                // to it. Items are sorted by description, and their value becomes the abbreviation
                // the device sends back as the type.
                prompt.Items = rows ( "ordertypes" ).OrderBy ( x => text ( x , "description" ) ).Select ( x => new InstructionItem { ParentKey = prompt.Key , Abbrev = text ( x , "value" ) , Description = text ( x , "description" ) } ).ToList ();
                return new OrderMetaResponseRev { Status = 1 , Instructions = new List<Instruction> { prompt } };
            }

            // The type's prompts are ordered by their numeric sequence. A type with no prompts
            // gives an empty list, still with Status 1.
            List<Instruction> prompts = rows ( "prompts" ).Where ( x => text ( x , "ordertype" ) == type ).OrderBy ( x => Cell.ToInt32 ( x , "sequence" ) ).Select ( x => new Instruction ( x ) ).ToList ();
            foreach ( Instruction prompt in prompts )
            {
                // Items are filtered by the type as well as the parent key, so prompts that share
                // a key across order types keep their own items.
                prompt.Items = rows ( "promptitems" ).Where ( x => text ( x , "ordertype" ) == type && text ( x , "parentkey" ) == prompt.Key ).OrderBy ( x => Cell.ToInt32 ( x , "sequence" ) ).Select ( x => new InstructionItem ( x ) ).ToList ();
            }
            return new OrderMetaResponseRev { Status = 1 , Instructions = prompts };
        }

        private CustomerResponseRev customers ( CustomerRequest request )
        {
            UserRecord user = find ( request.User );
            if ( user == null ) return refused ( new CustomerResponseRev () );

            // The customers of the last group chosen and of the groups below it, or all of them; the set takes the group's name and colour.
            CustomerSet set = new CustomerSet ( data.CustomerSet );
            // Starts from the customers the user may see, so a group never shows another rep's
            // customers.
            IEnumerable<Row> found = visible ( user );
            // The last group sent is matched by its ID as text. No groups, or an ID matching no
            // row, leaves group null, and the answer then lists all visible customers under the
            // data's default set.
            Row group = rows ( "groups" ).FirstOrDefault ( x => request.Groups?.Count > 0 && text ( x , "id" ) == request.Groups.Last ().ID.ToString () );
            if ( group != null )
            {
                // The group with all groups below it, so a parent group's list includes its
                // subgroups' customers.
                HashSet<string> ids = below ( "groups" , text ( group , "id" ) );
                found = found.Where ( x => ids.Contains ( text ( x , "groupid" ) ) );
                // The set's ID, name and colour are overwritten only when a group matched.
                // Otherwise they stay as copied from the data's CustomerSet.
                set.ID = Cell.ToInt32 ( group , "id" );
                set.Description = text ( group , "description" );
                set.ActiveBackcolor = text ( group , "color" );
            }

            // Customers are listed in name order.
            return new CustomerResponseRev { Status = 1 , CustomerSet = set , Customers = found.OrderBy ( x => text ( x , "name" ) ).Select ( x => new Customer ( x ) ).ToList () };
        }

        /// <summary>The groups below the last group chosen, or the top ones.</summary>
        private GroupResponseRev groups ( GroupRequest request )
        {
            if ( find ( request.User ) == null ) return refused ( new GroupResponseRev () );

            // With no groups sent, parent is the empty text, so the groups whose parentid is
            // empty, the top ones, are listed.
            string parent = request.Groups?.LastOrDefault ()?.ID.ToString () ?? "";
            List<Group> below = rows ( "groups" ).Where ( x => text ( x , "parentid" ) == parent ).OrderBy ( x => text ( x , "description" ) ).Select ( x => new Group ( x ) ).ToList ();

            // Groups come back in description order, one level at a time.
            return new GroupResponseRev ( below ) { Status = 1 };
        }

        private OrderParameterResponseRev orderParameters ( OrderParameterRequest request )
        {
            if ( find ( request.User ) == null ) return refused ( new OrderParameterResponseRev () );

            string type = request.OrderTypes?.FirstOrDefault ()?.Value;
            // Parameters and totals are those of the requested type only, while the dashboard
            // items list every order type regardless of the one requested.
            return new OrderParameterResponseRev
            {
                Status = 1 ,
                Parameters = rows ( "orderparameters" ).Where ( x => text ( x , "ordertype" ) == type ).Select ( x => new Parameter { Key = text ( x , "key" ) , Value = text ( x , "value" ) } ).ToList () ,
                Totals = rows ( "ordertotals" ).Where ( x => text ( x , "ordertype" ) == type ).Select ( x => new Total { Section = text ( x , "section" ) , Sequence = Cell.ToInt32 ( x , "sequence" ) , Label = text ( x , "label" ) , Value = text ( x , "value" ) } ).ToList () ,
                DashboardItems = rows ( "ordertypes" ).Select ( x => new DashboardItem { Text = text ( x , "description" ) , HelpUrl = text ( x , "helpurl" ) } ).ToList () ,
            };
        }

        /// <summary>The header fields of the document's customers with their open balance, and their open invoices by date.</summary>
        private ARDetailResponse arDetail ( ARDetailRequest request )
        {
            if ( find ( request.User ) == null ) return refused ( new ARDetailResponse () );

            List<string> customers = ( request.Customers ?? new List<Customer>() ).Select ( x => x.Number ).ToList ();
            // Invoices are sorted by their date text. That matches date order only when the text
            // sorts like the dates, for example year first with fixed widths.
            List<Row> invoices = rows ( "arinvoices" ).Where ( x => customers.Contains ( text ( x , "customer" ) ) ).OrderBy ( x => text ( x , "date" ) ).ToList ();
            List<ARHeader> headers = rows ( "arheaders" ).Where ( x => customers.Contains ( text ( x , "customer" ) ) ).Select ( x => new ARHeader ( x ) ).ToList ();
            // The open balance is the sum of all chosen customers' invoices, added as the last
            // header and only when there are invoices. For example, amounts 120.5 and -20 give
            // "100.50", written with the current culture's decimal separator.
            if ( invoices.Count > 0 ) headers.Add ( new ARHeader { Label = "OPEN BALANCE" , Value = invoices.Sum ( x => Cell.ToDouble ( x , "amount" ) ).ToString ( "0.00" ) } );

            return new ARDetailResponse { Status = 1 , Headers = headers , Invoices = invoices.Select ( x => new ARInvoice ( x ) ).ToList () };
        }

        // ***********************************************************************
        // orders ****************************************************************
        // ***********************************************************************

        private SendOrderResponse sendOrder ( SendOrderRequest request )
        {
            UserRecord user = find ( request.User );
            if ( user == null ) return refused ( new SendOrderResponse () );

            // Orders are found by user and order key together, so two users sending the same key
            // keep separate orders.
            StoredOrder order = Orders.FirstOrDefault ( x => x.User == user.Id && x.Order.Key == request.Order.Key );
            // A new order is added to Orders before its content is set. A finished order refuses
            // any resend and names its confirmation.
            if ( order == null ) Orders.Add ( order = new StoredOrder { User = user.Id } );
            else if ( order.Finished ) return new SendOrderResponse { Status = 0 , Message = "Order " + order.Order.Key + " is already finished (confirmation " + order.ConfirmationNumber + ")." };

            // The order's content is replaced whole, while the items sent to it earlier stay,
            // since they are kept apart from the content.
            order.Order = request.Order;
            return new SendOrderResponse { Status = 1 , Message = "Order " + order.Order.Key + " stored." };
        }

        private SendOrderResponse deleteOrder ( SendOrderRequest request )
        {
            UserRecord user = find ( request.User );
            if ( user == null ) return refused ( new SendOrderResponse () );

            StoredOrder order = Orders.FirstOrDefault ( x => x.User == user.Id && x.Order.Key == request.Order.Key );
            // Only a finished order is protected from deletion.
            if ( order != null && order.Finished ) return new SendOrderResponse { Status = 0 , Message = "Order " + order.Order.Key + " is finished and cannot be deleted." };

            // When no order matched, Remove finds nothing and the reply still says deleted, so
            // repeating a delete succeeds.
            Orders.Remove ( order );
            return new SendOrderResponse { Status = 1 , Message = "Order " + request.Order.Key + " deleted." };
        }

        private SendItemResponse items ( SendItemRequest request , bool store )
        {
            UserRecord user = find ( request.User );
            if ( user == null ) return refused ( new SendItemResponse () );

            StoredOrder order = Orders.FirstOrDefault ( x => x.User == user.Id && x.Order.Key == request.OrderKey );
            // Items need their order to exist first, so the device must send the order before its
            // items.
            if ( order == null ) return new SendItemResponse { Status = 0 , Message = "Order " + request.OrderKey + " is not known; send the order first." };
            if ( order.Finished ) return new SendItemResponse { Status = 0 , Message = "Order " + request.OrderKey + " is already finished." };

            // An item is the same one by its ID on the device, or without one by number and unit.
            foreach ( ItemPackage item in request.Items ?? new List<ItemPackage>() )
            {
                // Any earlier copy is removed before adding, so resending an item replaces it
                // rather than doubling it. For example, ID "7" sent twice leaves one entry, and
                // number A1 in unit 2 without an ID replaces an ID-less A1/2 but not an A1/2 that
                // has an ID. With store false this removal is the whole delete, and an unknown
                // item removes nothing.
                order.Items.RemoveAll ( x => item.ID != null ? x.ID == item.ID : x.ID == null && x.Number == item.Number && x.UOM == item.UOM );
                if ( store ) order.Items.Add ( item );
            }

            // The count is taken after the whole batch.
            return new SendItemResponse { Status = 1 , Message = order.Items.Count + " items on order " + request.OrderKey + "." };
        }

        private CheckOrderResponse checkOrder ( CheckOrderRequest request )
        {
            UserRecord user = find ( request.User );
            if ( user == null ) return refused ( new CheckOrderResponse () );

            StoredOrder order = Orders.FirstOrDefault ( x => x.User == user.Id && x.Order.Key == request.OrderKey );
            if ( order == null ) return new CheckOrderResponse { Status = 0 , Message = "Order " + request.OrderKey + " is not known." };

            // Status 1 even when errors are found. The alerts carry the outcome, and nothing on
            // the order changes.
            return new CheckOrderResponse { Status = 1 , Alerts = alerts ( order ) };
        }

        private FinishOrderResponse finishOrder ( FinishOrderRequest request )
        {
            UserRecord user = find ( request.User );
            if ( user == null ) return refused ( new FinishOrderResponse () );

            StoredOrder order = Orders.FirstOrDefault ( x => x.User == user.Id && x.Order.Key == request.OrderKey );
            if ( order == null ) return new FinishOrderResponse { Status = 0 , Message = "Order " + request.OrderKey + " is not known." };

            // A finished order is not checked again, so a repeated finish returns the same
            // confirmation number.
            if ( !order.Finished )
            {
                // Only errors stop the finish. Warnings such as a quantity below the minimum do
                // not, and only the first error's message is returned.
                Alert error = alerts ( order ).FirstOrDefault ( x => x.Type == "error" );
                if ( error != null ) return new FinishOrderResponse { Status = 0 , Message = error.Message };
                // The only place an order gets its confirmation number.
                order.ConfirmationNumber = confirmation ();
            }

            return new FinishOrderResponse { Status = 1 , Message = "Order confirmed." , ConfirmationNumber = order.ConfirmationNumber };
        }

        /// <summary>What the data says about an order: its type, required prompts unanswered, and each item's number, unit and quantity.</summary>
        private List<Alert> alerts ( StoredOrder order )
        {
            List<Alert> alerts = new List<Alert>();
            // Only the first order type sent is checked. A missing one gives null, which is
            // reported as unknown unless a type row's value matches it.
            string type = order.Order.Types?.FirstOrDefault ()?.Value;
            if ( !rows ( "ordertypes" ).Any ( x => text ( x , "value" ) == type ) ) alerts.Add ( alert ( "error" , "The order type " + type + " is not known." ) );

            foreach ( Row prompt in rows ( "prompts" ).Where ( x => text ( x , "ordertype" ) == type && Cell.ToBool ( x , "required" ) ) )
            {
                // A customer prompt counts as answered when the order has any customer. Any other
                // prompt counts when the first instruction with the prompt's key has a non-empty
                // value.
                bool answered = text ( prompt , "type" ) == "customer"
                    ? order.Order.Customers?.Count > 0
                    : !string.IsNullOrEmpty ( order.Order.Instructions?.FirstOrDefault ( x => x.Key == text ( prompt , "key" ) )?.Value );
                if ( !answered ) alerts.Add ( alert ( "error" , text ( prompt , "description" ) + " is required." ) );
            }

            if ( order.Items.Count == 0 ) alerts.Add ( alert ( "error" , "The order has no items." ) );
            foreach ( ItemPackage item in order.Items )
            {
                // Items are looked up by number, first match.
                Row row = rows ( "items" ).FirstOrDefault ( x => text ( x , "item" ) == item.Number );
                // The unit picks the column suffix: UOM 2 reads "uom2" for the unit's name and
                // "minimumqty2" for its minimum. The maximum has one column for all units.
                string unit = row == null ? "" : text ( row , "uom" + item.UOM );
                double minimum = row == null ? 0 : Cell.ToDouble ( row , "minimumqty" + item.UOM );
                double maximum = row == null ? 0 : Cell.ToDouble ( row , "maximumqty" );

                // The checks run in this order and each item gets at most one alert. For example,
                // with maximum 0 (no limit) and minimum 6, a quantity of 3 gives only the
                // below-minimum warning.
                if ( row == null ) alerts.Add ( alert ( "error" , "Item " + item.Number + " is not known." ) );
                else if ( !Cell.ToBool ( row , "isorderable" ) ) alerts.Add ( alert ( "error" , item.Number + " " + text ( row , "description" ) + " can no longer be ordered." + ( text ( row , "substitute" ) == "" ? "" : " Order " + text ( row , "substitute" ) + " instead." ) ) );
                else if ( !Cell.ToBool ( row , "alloweduom" + item.UOM ) ) alerts.Add ( alert ( "error" , item.Number + " cannot be ordered in unit " + item.UOM + "." ) );
                else if ( maximum > 0 && item.Qty > maximum ) alerts.Add ( alert ( "error" , item.Number + ": no more than " + maximum + " may be ordered." ) );
                else if ( item.Qty < minimum ) alerts.Add ( alert ( "warning" , item.Number + ": " + item.Qty + " " + unit + " is below the usual minimum of " + minimum + "." ) );
            }

            // Ids run from 1 in list order, with errors and warnings numbered together.
            for ( int i = 0 ; i < alerts.Count ; i++ ) alerts[i].AlertID = i + 1;
            return alerts;
        }

        // ***********************************************************************
        // accounts receivable ***************************************************
        // ***********************************************************************

        private SendARResponse sendAR ( SendARRequest request )
        {
            UserRecord user = find ( request.User );
            if ( user == null ) return refused ( new SendARResponse () );

            // AR documents follow the order pattern: found by user and key, added when new, and
            // refused once finished.
            StoredAR ar = ARs.FirstOrDefault ( x => x.User == user.Id && x.AR.Key == request.AR.Key );
            if ( ar == null ) ARs.Add ( ar = new StoredAR { User = user.Id } );
            else if ( ar.Finished ) return new SendARResponse { Status = 0 , Message = "Document " + ar.AR.Key + " is already finished (confirmation " + ar.ConfirmationNumber + ")." };

            // The document's content is replaced whole, while payments stored on it earlier stay.
            ar.AR = request.AR;
            return new SendARResponse { Status = 1 , Message = "Document " + ar.AR.Key + " stored." };
        }

        private SendARResponse deleteAR ( SendARRequest request )
        {
            UserRecord user = find ( request.User );
            if ( user == null ) return refused ( new SendARResponse () );

            StoredAR ar = ARs.FirstOrDefault ( x => x.User == user.Id && x.AR.Key == request.AR.Key );
            if ( ar != null && ar.Finished ) return new SendARResponse { Status = 0 , Message = "Document " + ar.AR.Key + " is finished and cannot be deleted." };

            // An unknown document removes nothing and still replies deleted.
            ARs.Remove ( ar );
            return new SendARResponse { Status = 1 , Message = "Document " + request.AR.Key + " deleted." };
        }

        private SendPaymentResponse payments ( SendPaymentRequest request , bool store )
        {
            UserRecord user = find ( request.User );
            if ( user == null ) return refused ( new SendPaymentResponse () );

            StoredAR ar = ARs.FirstOrDefault ( x => x.User == user.Id && x.AR.Key == request.ARKey );
            if ( ar == null ) return new SendPaymentResponse { Status = 0 , Message = "Document " + request.ARKey + " is not known; send the document first." };
            if ( ar.Finished ) return new SendPaymentResponse { Status = 0 , Message = "Document " + request.ARKey + " is already finished." };

            // A payment is the same one when it has the same content.
            foreach ( PaymentPackage payment in request.Payments ?? new List<PaymentPackage>() )
            {
                // Storing appends without a duplicate check, so the same payment sent twice is
                // stored twice. Deleting compares serialized content and removes the first equal
                // payment for each one sent. One with no match gives Remove a null, which removes
                // nothing.
                if ( store ) ar.Payments.Add ( payment );
                else ar.Payments.Remove ( ar.Payments.FirstOrDefault ( x => JSON.Serialize ( x ) == JSON.Serialize ( payment ) ) );
            }

            return new SendPaymentResponse { Status = 1 , Message = ar.Payments.Count + " payments on document " + request.ARKey + "." };
        }

        private CheckARResponse checkAR ( CheckARRequest request )
        {
            UserRecord user = find ( request.User );
            if ( user == null ) return refused ( new CheckARResponse () );

            StoredAR ar = ARs.FirstOrDefault ( x => x.User == user.Id && x.AR.Key == request.ARKey );
            if ( ar == null ) return new CheckARResponse { Status = 0 , Message = "Document " + request.ARKey + " is not known." };

            // Like checkOrder, this answers Status 1 and leaves the outcome to the alerts.
            return new CheckARResponse { Status = 1 , Alerts = alerts ( ar ) };
        }

        private FinishARResponse finishAR ( FinishARRequest request )
        {
            UserRecord user = find ( request.User );
            if ( user == null ) return refused ( new FinishARResponse () );

            StoredAR ar = ARs.FirstOrDefault ( x => x.User == user.Id && x.AR.Key == request.ARKey );
            if ( ar == null ) return new FinishARResponse { Status = 0 , Message = "Document " + request.ARKey + " is not known." };

            // Once finished, a document is not checked again and keeps its number.
            if ( !ar.Finished )
            {
                Alert error = alerts ( ar ).FirstOrDefault ( x => x.Type == "error" );
                if ( error != null ) return new FinishARResponse { Status = 0 , Message = error.Message };
                // The same counter as orders, so order and AR numbers interleave.
                ar.ConfirmationNumber = confirmation ();
            }

            return new FinishARResponse { Status = 1 , Message = "Document confirmed." , ConfirmationNumber = ar.ConfirmationNumber };
        }

        /// <summary>What the data says about an AR document: its customer, what was received against what is applied and open.</summary>
        private List<Alert> alerts ( StoredAR ar )
        {
            List<Alert> alerts = new List<Alert>();
            List<string> customers = ( ar.AR.Customers ?? new List<Customer>() ).Select ( x => x.Number ).ToList ();
            // The open amount is the sum of all invoice amounts of the document's customers, the
            // same sum arDetail shows.
            double open = rows ( "arinvoices" ).Where ( x => customers.Contains ( text ( x , "customer" ) ) ).Sum ( x => Cell.ToDouble ( x , "amount" ) );
            // The amount received is cash plus check.
            double received = ar.AR.Cash + ar.AR.Check;

            if ( customers.Count == 0 ) alerts.Add ( alert ( "error" , "The document has no customer." ) );
            // A check amount needs a check number, while cash alone does not.
            if ( ar.AR.Check > 0 && string.IsNullOrEmpty ( ar.AR.CheckNumber ) ) alerts.Add ( alert ( "error" , "A check number is required for a check." ) );
            // The 0.005 margin allows for rounding: with 100.00 open, applying 100.004 passes but
            // 100.01 is an error.
            if ( ar.AR.Applied > open + 0.005 ) alerts.Add ( alert ( "error" , ar.AR.Applied.ToString ( "0.00" ) + " is applied, but only " + open.ToString ( "0.00" ) + " is open." ) );
            // Over-applying is an error. Otherwise, receiving more than is applied is only a
            // warning: received 150 with 100 applied warns "50.00 was received but not applied."
            if ( ar.AR.Applied > received + 0.005 ) alerts.Add ( alert ( "error" , ar.AR.Applied.ToString ( "0.00" ) + " is applied, but only " + received.ToString ( "0.00" ) + " was received." ) );
            else if ( received > ar.AR.Applied + 0.005 ) alerts.Add ( alert ( "warning" , ( received - ar.AR.Applied ).ToString ( "0.00" ) + " was received but not applied." ) );

            for ( int i = 0 ; i < alerts.Count ; i++ ) alerts[i].AlertID = i + 1;
            return alerts;
        }

        // ***********************************************************************
        // favorites *************************************************************
        // ***********************************************************************

        private SendFavoriteResponse favorites ( SendFavoriteRequest request )
        {
            UserRecord user = find ( request.User );
            if ( user == null ) return refused ( new SendFavoriteResponse () );

            // Each user's list is created on first use.
            if ( !Favorites.ContainsKey ( user.Id ) ) Favorites[user.Id] = new List<Favorite>();
            // Favorites are appended without removing earlier or duplicate ones, and the reply
            // counts the whole list.
            Favorites[user.Id].AddRange ( request.Favorites ?? new List<Favorite>() );
            return new SendFavoriteResponse { Status = 1 , Message = Favorites[user.Id].Count + " favorites stored." };
        }

        /// <summary>A device that cannot start reports it before or after activation, so no user is required.</summary>
        private LogResponse report ( ReportRequest request )
        {
            // Each report is kept as it came, and the reply numbers it by the count so far.
            Reports.Add ( request );
            return new LogResponse { Status = 1 , Message = "Report " + Reports.Count + " received." };
        }

        // ***********************************************************************
        // offline data **********************************************************
        // ***********************************************************************

        private OfflineResponse offlineCustomers ( OfflineRequest request )
        {
            UserRecord user = find ( request.User );
            if ( user == null ) return refused ( new OfflineResponse () );

            // All customers the user may see are offered, with a new, default customers config.
            return new OfflineResponse { Status = 1 , Config = new OfflineCustomersConfig () , Customers = visible ( user ).Select ( x => new Customer ( x ) ).ToList () };
        }

        /// <summary>
        /// The files offline data for the chosen customers consists of; a request also builds the
        /// database, at once, so it is ready (100%) with the first answer.
        /// </summary>
        private OfflineResponse offline ( OfflineRequest request , bool build )
        {
            UserRecord user = find ( request.User );
            if ( user == null ) return refused ( new OfflineResponse () );

            // A customer is chosen by its number, or with all of a rep's customers by the rep's number (the user's UserId).
            List<string> chosen = request.Customers ?? new List<string>();
            // Customers are taken only from those the user may see. A rep number selects every
            // visible customer of that rep: with chosen ["R12"], all visible customers whose
            // repnumber is R12.
            HashSet<string> numbers = new HashSet<string> ( visible ( user ).Where ( x => chosen.Contains ( text ( x , "number" ) ) || chosen.Contains ( text ( x , "repnumber" ) ) ).Select ( x => text ( x , "number" ) ) );
            // Status 0 when nothing chosen matches, and no database is built.
            if ( numbers.Count == 0 ) return new OfflineResponse { Status = 0 , Message = "None of the chosen customers can be taken offline." };

            // Customers are those chosen, rows of a customer those of the chosen ones, every other row is kept.
            Func<string , Row , bool> keep = ( table , row ) => table == "customers" ? numbers.Contains ( text ( row , "number" ) ) : !row.ContainsKey ( "customer" ) || numbers.Contains ( text ( row , "customer" ) );
            // Only a request builds, and its result replaces any database built earlier for this
            // user. A check lists the same files without building.
            if ( build ) prepared[user.Id] = OfflineDatabase.Build ( data.Tables , keep , data.Procedures );

            // The database always comes first, with its name as both key and file name.
            List<OfflineAssetSet> sets = new List<OfflineAssetSet> { new OfflineAssetSet { Key = SQLiteProcedure.DatabaseName , FileName = SQLiteProcedure.DatabaseName , Created = created } };
            // File names come from the filename and thumbnail columns of the kept rows, cut to
            // their last path part, with duplicates dropped, so a file shared by many rows is
            // listed once.
            foreach ( string name in data.Tables.SelectMany ( x => x.Value.Where ( row => keep ( x.Key , row ) ) ).SelectMany ( x => new[] { text ( x , "filename" ) , text ( x , "thumbnail" ) } ).Select ( Path.GetFileName ).Distinct () )
            {
                // Only names present among the data's files are listed.
                if ( data.Files.ContainsKey ( name ) ) sets.Add ( new OfflineAssetSet { Key = name , FileName = name , Created = created } );
            }

            // Percent is always 100 because the build above finishes before this answer. A check
            // made before any request also says 100, though download then has no database to give.
            return new OfflineResponse { Status = 1 , Percent = 100 , AssetSets = sets };
        }

        private byte[] download ( OfflineRequest request )
        {
            UserRecord user = find ( request.User );
            if ( user == null ) return null;

            // The database is served only from what a request built for this user, and is null
            // before that. The key comparison counts case.
            if ( request.Key == SQLiteProcedure.DatabaseName ) return prepared.TryGetValue ( user.Id , out byte[] database ) ? database : null;
            // Any other key is a data file, with a null key read as an empty name.
            return File ( request.Key ?? "" );
        }

        /// <summary>The customers a user works with: those of the rep the user's UserId names, or all.</summary>
        private IEnumerable<Row> visible ( UserRecord user )
        {
            // The rep is the value of the user's "UserId" entry, with the key's case counting. A
            // user without that entry sees every customer.
            string rep = user.Configuration.UserInfo.FirstOrDefault ( x => x.Key == "UserId" )?.Value;
            return rows ( "customers" ).Where ( x => rep == null || text ( x , "repnumber" ) == rep );
        }

        // ***********************************************************************
        // helpers ***************************************************************
        // ***********************************************************************

        private static T read<T> ( string body )
        {
            // A body that deserializes to null throws, so the handlers never receive a null
            // request. JsonSerializationException is a JsonException, as Answer documents.
            return JSON.Deserialize<T> ( body ) ?? throw new JsonSerializationException ( "The request is empty." );
        }

        /// <summary>The user whose activation id the request's user carries, or null.</summary>
        private UserRecord find ( User user )
        {
            // The activation id is the property named by the activation prompt's key. A missing
            // property means no user, and the id is trimmed and compared without case, as in
            // activate.
            string id = property ( user , data.ActivationPrompt.Key );
            return id == null ? null : data.Users.FirstOrDefault ( x => string.Equals ( x.Id , id.Trim () , StringComparison.OrdinalIgnoreCase ) );
        }

        private static string property ( User user , string key )
        {
            // Keys are compared without case, and the first match wins. A null user or property
            // list gives null.
            return user?.Properties?.FirstOrDefault ( x => string.Equals ( x.Key , key , StringComparison.OrdinalIgnoreCase ) )?.Value;
        }

        /// <summary>
        /// The response is filled in and handed back, so handlers can write return refused(new X())
        /// in one step.
        /// </summary>
        private static T refused<T> ( T response ) where T : Response
        {
            response.Status = 0;
            response.Message = "This device is not activated; please activate it again.";
            return response;
        }

        /// <summary>The id with the ids of the rows below it, in a table whose rows name their parent's id.</summary>
        private HashSet<string> below ( string table , string id )
        {
            // Grows the set until a pass adds nothing. For example, with B under A and C under B,
            // starting from A the passes give {A,B}, then {A,B,C}, then no change. The ToList
            // finishes reading before UnionWith changes the set, since changing a HashSet while
            // enumerating it throws. Cycles still end, because the set stops growing.
            HashSet<string> ids = new HashSet<string> { id };
            for ( int count = 0 ; count != ids.Count ; )
            {
                count = ids.Count;
                ids.UnionWith ( rows ( table ).Where ( x => ids.Contains ( text ( x , "parentid" ) ) ).Select ( x => text ( x , "id" ) ).ToList () );
            }
            return ids;
        }

        private List<Row> rows ( string table )
        {
            // A missing table gives a new empty list, so callers never get null and nothing added
            // to that list reaches the data.
            return data.Tables.TryGetValue ( table , out List<Row> rows ) ? rows : new List<Row>();
        }

        private static string text ( Row row , string column )
        {
            // A null row gives null. This covers the search for a top category that finds none.
            return row == null ? null : Cell.ToString ( row , column );
        }

        private static Alert alert ( string type , string message )
        {
            // An error offers "Okay" on both buttons, while a warning lets the user choose
            // "Continue" or "Go Back".
            bool error = type == "error";
            return new Alert { Active = true , Type = type , Message = message , OptionYes = error ? "Okay" : "Continue" , OptionNo = error ? "Okay" : "Go Back" };
        }

        private string confirmation ()
        {
            // The counter is used, then advanced: with prefix "SO" and next 1001, this gives
            // "SO-1001" and the following call gives "SO-1002".
            return data.ConfirmationPrefix + "-" + nextConfirmation++;
        }
    }
}
