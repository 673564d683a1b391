namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
    /// <summary>
    /// A viewfinder an overlay draws; its platform viewfinder is found through the registry.
    /// </summary>
    public interface IViewfinder
    {
    }
}
