namespace Shared.Ordering.Headers.Architects
{
    /// <summary>
    /// Gathers what a new header is created from (customers, types, instructions, parameters)
    /// while the user picks them.
    /// </summary>
    public class HeaderArchitect
    {
    }
}
