namespace Shared.WebApi.Objects
{
    /// <summary>The prompt for choosing an order type. No caller reads a member of it yet.</summary>
    public class TypePrompt
    {
    }
}
