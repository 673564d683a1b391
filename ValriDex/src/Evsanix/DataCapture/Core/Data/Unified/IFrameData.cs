using System;

namespace Evsanix.DataCapture.Core.Data.Unified
{
    /// <summary>
    /// A frame handed to a listener; disposing it lets go of the platform frame it wraps.
    /// </summary>
    public interface IFrameData : IDisposable
    {
    }
}
