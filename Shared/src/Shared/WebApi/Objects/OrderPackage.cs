/*
 * Carries an order's header fields for sending to the server. It is either copied from an Order or
 * created empty and filled through the setters.
 */
namespace Shared.WebApi.Objects
{
    using System;
    using System.Collections.Generic;
    using Shared.Ordering.Auxiliary;
    using Shared.Ordering.Headers;

    /// <summary>The header of an order as it is sent to the server, without its lines.</summary>
    public class OrderPackage
    {
        public OrderPackage () { }

        /// <summary>
        /// Customers, Types, Parameters and Instructions are shared list references, not copies. A
        /// null order throws a NullReferenceException.
        /// </summary>
        public OrderPackage ( Order order )
        {
            Key = order.Key;
            Created = order.Created;
            Modified = order.Modified;
            Customers = order.Customers;
            Types = order.Types;
            Parameters = order.Parameters;
            Instructions = order.Instructions;
        }

        public string Key { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public List<Customer> Customers { get; set; }
        public List<Ordering.Auxiliary.Type> Types { get; set; }
        public List<Parameter> Parameters { get; set; }
        public List<Instruction> Instructions { get; set; }
    }
}
