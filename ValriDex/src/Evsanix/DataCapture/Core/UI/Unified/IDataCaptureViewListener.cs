/*
 * Callback that receives a view, its new size and the screen orientation.
 */
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Unified
{
    public interface IDataCaptureViewListener
    {
        void OnSizeChanged(DataCaptureView view, Size size, Orientation.Unified.Orientation screenOrientation);
    }
}
