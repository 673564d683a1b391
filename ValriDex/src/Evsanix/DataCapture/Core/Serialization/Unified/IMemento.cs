namespace Evsanix.DataCapture.Core.Serialization.Unified
{
    /// <summary>
    /// A saved state of a settings object, named where settings are serialized.
    /// </summary>
    public interface IMemento
    {
    }
}
