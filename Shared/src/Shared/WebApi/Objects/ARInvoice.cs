namespace Shared.WebApi.Objects
{
    using System.Collections.Generic;
    using Shared.Converters;
    using Convert = Shared.Legacy.Objects.Convert;

    /// <summary>One open invoice of an AR document, as the ar_detail procedure returns it.</summary>
    public class ARInvoice
    {
        public ARInvoice () { }

        /// <summary>Reads the lowercase number, numberdisplay, date, amount and description columns.</summary>
        public ARInvoice ( Dictionary<string , object> row )
        {
            Number = Change.ToString ( row , "number" );
            NumberDisplay = Change.ToString ( row , "numberdisplay" );
            Date = Change.ToString ( row , "date" );
            Amount = Convert.ToFloat ( row , "amount" );
            Description = Change.ToString ( row , "description" );
        }

        public string Number { get; set; }

        public string NumberDisplay { get; set; }

        public string Date { get; set; }

        public float Amount { get; set; }

        public string Description { get; set; }
    }
}
