namespace Shared.Legacy.Objects
{
    /// <summary>
    /// One choice of an Option, tied to it by the option's id.
    /// </summary>
    public class OptionItem
    {
        public OptionItem() { }

        public string OptionOfflineId { get; set; }
    }
}
