using System;

namespace Evsanix.DataCapture.Core.UI
{
    /// <summary>
    /// Carries the view's new size in pixels and the screen rotation at the time of the change.
    /// </summary>
    public class DataCaptureViewEventArgs : EventArgs
    {
        public int Width { get; }

        public int Height { get; }

        public int ScreenOrientation { get; }

        public DataCaptureViewEventArgs(int width, int height, int screenOrientation)
        {
            Width = width;
            Height = height;
            ScreenOrientation = screenOrientation;
        }
    }
}
