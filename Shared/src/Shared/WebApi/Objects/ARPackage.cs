/*
 * Carries an AR document's header fields for sending to the server. One constructor copies them
 * from an AR, and the other leaves an empty package to be filled through the setters.
 */
namespace Shared.WebApi.Objects
{
    using System;
    using System.Collections.Generic;
    using Shared.Ordering.Auxiliary;
    using Shared.Ordering.Headers;

    /// <summary>The header of an AR document as it is sent to the server, without its payments.</summary>
    public class ARPackage
    {
        public ARPackage () { }

        /// <summary>
        /// The list properties are copied as references, so later changes to the AR's Customers,
        /// Types or Parameters lists also show in the package. A null ar throws a
        /// NullReferenceException.
        /// </summary>
        public ARPackage ( AR ar )
        {
            Key = ar.Key;
            Created = ar.Created;
            Modified = ar.Modified;
            Customers = ar.Customers;
            Types = ar.Types;
            Parameters = ar.Parameters;
            Cash = ar.Cash;
            Check = ar.Check;
            CheckNumber = ar.CheckNumber;
            Total = ar.Total;
            Applied = ar.Applied;
        }

        public string Key { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public List<Customer> Customers { get; set; }
        public List<Ordering.Auxiliary.Type> Types { get; set; }
        public List<Parameter> Parameters { get; set; }
        /// <summary>
        /// Cash, Check, Total and Applied are single-precision floats, as on the AR.
        /// </summary>
        public float Cash { get; set; }
        public float Check { get; set; }
        public string CheckNumber { get; set; }
        public float Total { get; set; }
        public float Applied { get; set; }
    }
}
