/*
 * Looks up item details offline by running the "item_lookup" procedure with a cleaned search value
 * and JSON-serialized request fields. Part 0 gives one ItemDetail per row. Each later part holds
 * child rows of one kind, chosen from the id column of its first recognized row, and each child is
 * attached to its parent item by matching "itemid" against the parent's lookup id. After all parts
 * are read, every item serializes its children before the list goes into the response.
 */
namespace Shared.WebApi.Offline
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using Shared.Ordering.Elements.Auxiliary;
    using Shared.Serializers;
    using Shared.WebApi.Offline.DB;
    using Shared.Converters;

    /// <summary>A <see cref="SQLiteProcedure"/> to search and bring back items from db.</summary>
    public class OfflineProcedureLookup : SQLiteProcedure
    {
        /// <summary>Construct a new <see cref="OfflineProcedureLookup"/>.</summary>
        public OfflineProcedureLookup () : base ( "item_lookup" , true ) { }

        /// <summary>Execute the lookup prodcedure and return the response.</summary>
        /// <param name="request">The details for our client web service.</param>
        /// <returns>A task with the response.</returns>
        public async Task<ItemDetailResponseRev> Execute ( ItemDetailRequest request )
        {
            ItemDetailResponseRev response = new ItemDetailResponseRev();
            string value = request.Value;
            // The search value passes through three cleaners before it becomes the @value
            // parameter, while the other request fields are sent as JSON.
            value = StringCleaner.RemoveSingleQuotes ( value );
            value = StringCleaner.RemoveReturns ( value );
            value = StringCleaner.RemoveSpecials ( value );
            
            List<ClientOfflineProperty> properties = new List<ClientOfflineProperty>();
            properties.Add(new ClientOfflineProperty("@user", JSON.Serialize(request.User)));
            properties.Add(new ClientOfflineProperty("@customers", JSON.Serialize(request.Customers)));
            properties.Add(new ClientOfflineProperty("@ordertype", JSON.Serialize(request.OrderTypes)));
            properties.Add(new ClientOfflineProperty("@value", value));
            properties.Add(new ClientOfflineProperty("@props", JSON.Serialize(request.Params)));

            // Stays null when part 0 has no rows, so the response can carry a null list while
            // Status is left unchanged.
            List<ItemDetail> itemDetails = null;            
            List<SQLiteResult> parts = Execute ( properties );
            if ( parts.Count > 0 )
            {
                // Maps each lookup id to the first item seen with it. Later items with the same id
                // still appear in the list but never receive children.
                Dictionary<string , ItemDetail> itemDetailLookup = new Dictionary<string , ItemDetail>();
                foreach ( Dictionary<string , object> row in parts[0].Rows )
                {
                    if(itemDetails == null) itemDetails = new List<ItemDetail>();
                    ItemDetail instance = new ItemDetail ( row );
                    itemDetails.Add(instance);
                    if (!itemDetailLookup.ContainsKey(instance.ItemLookupId)) itemDetailLookup.Add(instance.ItemLookupId, instance);
                }


                // Starts at index 1 because part 0 already produced the parents.
                for(int i=1; i<parts.Count; i++)
                {
                    SQLiteResult part = parts[i];
                    // Reset for each part, so every part is classified on its own, and all rows of
                    // a part are built as the type chosen from its first matching row.
                    Type type = null;
                    
                    foreach(Dictionary<string , object> row in part.Rows)
                    {
                        if(type == null)
                        {
                            // Order matters: "optionitemid" is tested before "optionid", so a row
                            // with both columns counts as an OptionItem. A row matching no key
                            // leaves type null, and the next row is tried instead.
                            if(row.ContainsKey ( "forceoutid" )) type = typeof ( ForceOut );
                            else if ( row.ContainsKey ( "historyid" ) ) type = typeof ( History );
                            else if ( row.ContainsKey ( "optionitemid" ) ) type = typeof ( OptionItem );
                            else if ( row.ContainsKey ( "optionid" ) ) type = typeof ( Option );
                            else if ( row.ContainsKey ( "imageid" ) ) type = typeof ( Image );
                            else if ( row.ContainsKey ( "complementid" ) ) type = typeof ( Complement );
                            else if ( row.ContainsKey ( "componentid" ) ) type = typeof ( Component );
                            else if ( row.ContainsKey ( "qtybreakid" ) ) type = typeof ( QuantityBreak );
                            else type = null;
                        }

                        // Rows before the first recognized row of a part are skipped.
                        if(type != null)
                        {
                            object instance = null;
                            if ( type == typeof ( ForceOut ) ) instance = new ForceOut ( row );
                            else if ( type == typeof ( History ) ) instance = new History ( row );
                            else if ( type == typeof ( OptionItem ) ) instance = new OptionItem ( row );
                            else if ( type == typeof ( Option ) ) instance = new Option ( row );
                            else if ( type == typeof ( Image ) ) instance = new Image ( row );
                            else if ( type == typeof ( Complement ) ) instance = new Complement ( row );
                            else if ( type == typeof ( Component ) ) instance = new Component ( row );
                            else if ( type == typeof ( QuantityBreak ) ) instance = new QuantityBreak ( row );

                            // Child rows whose item id matches no lookup id are dropped without
                            // error.
                            string itemId = Change.ToString(row, "itemid");
                            ItemDetail itemDetail = null;
                            if(itemDetailLookup.TryGetValue(itemId, out itemDetail))
                            {
                                itemDetail.AddChild ( instance , type );
                            }
                        }
                    }
                }

                // Runs only after every part has been read, so each item serializes its complete
                // set of children.
                if (itemDetails != null)
                {
                    foreach(ItemDetail itemDetail in itemDetails)
                    {
                        itemDetail.SerializeChildren();
                    }
                }

                response.ItemDetails = itemDetails;
            }
            else response.Status = 0;

            return response;
        }
    }
}
