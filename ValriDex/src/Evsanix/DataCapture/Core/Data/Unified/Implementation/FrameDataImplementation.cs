namespace Evsanix.DataCapture.Core.Data.Unified.Implementation
{
    /// <summary>
    /// Wraps one platform frame; a new wrapper is made for each callback.
    /// </summary>
    internal class FrameDataImplementation : IFrameData
    {
        public Core.Data.IFrameData PlatformImpl { get; private set; }

        public FrameDataImplementation(Core.Data.IFrameData frameData)
        {
            PlatformImpl = frameData;
        }

        public void Dispose()
        {
            PlatformImpl?.Dispose();
        }
    }
}
