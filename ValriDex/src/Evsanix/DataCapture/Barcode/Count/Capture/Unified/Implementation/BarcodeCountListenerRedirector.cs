/*
 * Adapts native barcode count listener callbacks to a unified IBarcodeCountListener. Each native
 * mode is mapped through DependencyRegistry to its registered unified BarcodeCount, and native
 * sessions and frames are wrapped before they are forwarded.
 */
using Evsanix.DataCapture.Barcode.Count.Capture;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Data.Unified;
using Evsanix.DataCapture.Core.Source.Unified.Shared;
using IFrameData = Evsanix.DataCapture.Core.Data.Unified.IFrameData;
using IFrameDataNative = Evsanix.DataCapture.Core.Data.IFrameData;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified.Implementation
{
  internal class BarcodeCountListenerRedirector : PlatformBase, Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener
  {
    private readonly IBarcodeCountListener redirector;

    public BarcodeCountListenerRedirector(IBarcodeCountListener listener)
    {
      redirector = ArgumentValidation.RequireNotNull(listener, "listener");
    }

    public void OnScan(Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount mode, Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession session, IFrameDataNative data)
    {
      // The unified frame data is disposed when the using block ends, so the listener must not
      // keep it after OnScan returns.
      using (IFrameData frameData = FrameDataFactory.Create(data))
      {
        // A new session wrapper is built around the native session on every scan.
        BarcodeCountSession session2 = new BarcodeCountSession(new BarcodeCountSessionImplementation(session));
        redirector.OnScan(DependencyRegistry<BarcodeCount>.Get(mode), session2, frameData);
      }
    }

    public void OnSessionUpdated(Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount mode, Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession session, IFrameDataNative data)
    {
      // The native frame data is released here, and the wrapped listener is not called for session
      // updates.
      data.Dispose();
    }

    public void OnObservationStarted(Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount mode)
    {
      redirector.OnObservationStarted(DependencyRegistry<BarcodeCount>.Get(mode));
    }

    public void OnObservationStopped(Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount mode)
    {
      redirector.OnObservationStopped(DependencyRegistry<BarcodeCount>.Get(mode));
    }
  }
}
