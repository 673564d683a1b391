namespace Evsanix.DataCapture.Core.Source.Unified
{
    /// <summary>
    /// Something that gives a context its frames; Camera is the one the platform supports.
    /// </summary>
    public interface IFrameSource
    {
    }
}
