/*
 * Carries the view's new size and screen orientation to SizeChanged handlers; both values are set
 * once in the constructor and are read-only afterwards.
 */
using System;
using Evsanix.DataCapture.Core.UI.Orientation.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Unified
{
  using Orientation = Evsanix.DataCapture.Core.UI.Orientation.Unified.Orientation;
  public class DataCaptureViewEventArgs: EventArgs
  {
    public Size Size { get; }
    public Orientation ScreenOrientation { get; }

    public DataCaptureViewEventArgs(Size size, Orientation screenOrientation)
    {
      Size = size;
      ScreenOrientation = screenOrientation;
    }
  }
}
