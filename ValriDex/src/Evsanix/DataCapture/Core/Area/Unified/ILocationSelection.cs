namespace Evsanix.DataCapture.Core.Area.Unified
{
    /// <summary>
    /// Where in the view a code must be to be read; settings hand it to the platform through the
    /// registry, which pairs each selection with its platform one.
    /// </summary>
    public interface ILocationSelection
    {
    }
}
