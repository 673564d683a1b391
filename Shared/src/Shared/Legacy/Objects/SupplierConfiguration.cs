namespace Shared.Legacy.Objects
{
    public class SupplierConfiguration
    {
        public SupplierConfiguration() { }

        /// <summary>
        /// Base address of the supplier's web service.
        /// </summary>
        public string ServiceUrl { get; set; }
    }
}
