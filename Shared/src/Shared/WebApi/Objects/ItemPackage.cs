namespace Shared.WebApi.Objects
{
    using System;
    using Shared.Ordering.Elements;

    /// <summary>An order line as it is sent to the server; ID tells the lines of one order apart.</summary>
    public class ItemPackage
    {
        public ItemPackage () { }

        public ItemPackage ( Item item )
        {
            ID = item.ID;
            Number = item.Number;
            Qty = item.Qty;
            UOM = item.UOM;
            ListId = item.ListId;
            Created = item.Created;
            Modified = item.Modified;
        }

        public long? ID { get; set; }
        public string Number { get; set; }
        public double Qty { get; set; }
        public int UOM { get; set; }
        public string ListId { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
    }
}
