/*
 * Loads order instructions offline from the "order_meta_data" procedure. Rows of part 0 become
 * Instructions keyed by their Key, and rows of part 1 become InstructionItems appended to the
 * Instruction whose Key equals their ParentKey.
 */
namespace Shared.WebApi.Offline
{
    using System.Linq;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using IxvoNix.DTO.Requests;
    using IxvoNix.DTO.Responses;
    using Shared.Ordering.Auxiliary;
    using Shared.Serializers;
    using Shared.WebApi.Offline.DB;

    /// <summary>A <see cref="SQLiteProcedure"/> to search and bring back items from db.</summary>
    public class OfflineProcedureMeta : SQLiteProcedure
    {
        /// <summary>Construct a new <see cref="OfflineProcedureMeta"/>.</summary>
        public OfflineProcedureMeta () : base ( "order_meta_data" , true ) {  }

        /// <summary>Execute the lookup prodcedure and return the response.</summary>
        /// <param name="request">The details for our client offline procedure execution.</param>
        /// <returns>A task with the response.</returns>
        public async Task<OrderMetaResponseRev> Execute ( OrderMetaRequest request )
        {
            OrderMetaResponseRev response = new OrderMetaResponseRev();
            List<ClientOfflineProperty> properties = new List<ClientOfflineProperty>();
            properties.Add ( new ClientOfflineProperty ( "@user" , JSON.Serialize ( request.User ) ) );
            properties.Add ( new ClientOfflineProperty ( "@customers" , JSON.Serialize ( request.Customers ) ) );
            properties.Add ( new ClientOfflineProperty ( "@ordertype" , JSON.Serialize ( request.OrderTypes ) ) );
            
            Dictionary<string , Instruction> instructionDictionary = new Dictionary<string, Instruction>();
            List<SQLiteResult> parts = Execute ( properties );
            if ( parts.Count > 0 )
            {
                foreach(Dictionary<string , object> row in parts[0].Rows)
                {
                    Instruction instruction = new Instruction(row);
                    // Created here so that part 1 can append items without a null check.
                    instruction.Items = new List<InstructionItem>();
                    // Dictionary.Add throws if two rows in part 0 share the same Key.
                    instructionDictionary.Add(instruction.Key, instruction);
                }

                // Part 1 is read only after part 0, because every item needs its parent to exist
                // already.
                if ( parts.Count > 1 ) foreach ( Dictionary<string , object> row in parts[1].Rows )
                {
                    InstructionItem instructionItem = new InstructionItem ( row );
                    // The indexer throws KeyNotFoundException when a ParentKey matches no
                    // instruction from part 0.
                    instructionDictionary[instructionItem.ParentKey].Items.Add ( instructionItem );
                }
            }
            else response.Status = 0;

            // Even with Status 0 this is an empty list, never null. The order of the list follows
            // the dictionary's enumeration.
            response.Instructions = instructionDictionary.Values.ToList<Instruction>();
            return response;
        }
    }
}
