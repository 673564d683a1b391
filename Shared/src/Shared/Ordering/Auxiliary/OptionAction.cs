namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// A send action chosen for a header.
    /// </summary>
    public class OptionAction
    {
    }
}
