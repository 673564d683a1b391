namespace Shared.WebApi.Objects
{
    using System.Collections.Generic;
    using Shared.Converters;

    /// <summary>One field of an AR document's header, as the ar_detail procedure returns it.</summary>
    public class ARHeader
    {
        public ARHeader () { }

        /// <summary>Reads the lowercase "field" and "value" columns of the row; the field is shown as the label.</summary>
        public ARHeader ( Dictionary<string , object> row )
        {
            Label = Change.ToString ( row , "field" );
            Value = Change.ToString ( row , "value" );
        }

        public string Label { get; set; }

        public string Value { get; set; }
    }
}
