namespace Shared.WebApi.Objects
{
    using System.Collections.Generic;
    using Shared.Converters;

    /// <summary>One field of an AR document's header, as the ar_detail procedure returns it.</summary>
    public class ARHeader
    {
        public ARHeader () { }

        /// <summary>Reads the lowercase "field" and "value" columns of the row.</summary>
        public ARHeader ( Dictionary<string , object> row )
        {
            Field = Change.ToString ( row , "field" );
            Value = Change.ToString ( row , "value" );
        }

        public string Field { get; set; }

        public string Value { get; set; }
    }
}
