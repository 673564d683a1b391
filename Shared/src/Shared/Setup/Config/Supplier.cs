namespace Shared.Setup.Config
{
    public class Supplier
    {
        /// <summary>
        /// Base address of the supplier's web service.
        /// </summary>
        public string ServiceUrl { get; set; }
    }
}
