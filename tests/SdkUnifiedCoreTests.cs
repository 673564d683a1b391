/*
 * Exercises the Unified core wrappers (context, listener, camera frame source and feedback) and
 * checks the Java calls they record in JniCallLog. The status test also plays Java's side. It
 * invokes the listener connector with the platform context's handle, so the wrapper must map that
 * handle back to the same managed context. These tests pick calls with Last rather than a count
 * offset, so each assertion reads the most recent matching call.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.Runtime;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Core.Common.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using Java.Interop;
using Xunit;
using PlatformContext = Evsanix.DataCapture.Core.Capture.DataCaptureContext;
using PlatformListener = Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener;

// The SDK's Unified core as an app uses it, down to the Java calls the bindings make.
[Collection("JniCallLog")]
public class SdkUnifiedCoreTests
{
    /// <summary>
    /// Keeps the context and status from the last OnStatusChanged, and ignores every other
    /// callback.
    /// </summary>
    class StatusListener : IDataCaptureContextListener
    {
        public DataCaptureContext Context;
        public ContextStatus Status;

        public void OnStatusChanged(DataCaptureContext dataCaptureContext, ContextStatus contextStatus) => (Context, Status) = (dataCaptureContext, contextStatus);
        public void OnFrameSourceChanged(DataCaptureContext dataCaptureContext, IFrameSource frameSource) { }
        public void OnModeAdded(DataCaptureContext dataCaptureContext, IDataCaptureMode mode) { }
        public void OnModeRemoved(DataCaptureContext dataCaptureContext, IDataCaptureMode mode) { }
        public void OnObservationStarted(DataCaptureContext dataCaptureContext) { }
        public void OnObservationStopped(DataCaptureContext dataCaptureContext) { }
    }

    [Fact]
    public void ContextPassesKeyAndFrameworkToJavaAndItsListenerHearsJavasStatus()
    {
        var context = DataCaptureContext.ForLicenseKey("demo-key");
        var listener = new StatusListener();
        context.AddListener(listener);

        var created = JniCallLog.Calls.Last(c => c.Member == "forLicenseKey");
        Assert.Equal("com/evsanix/datacapture/core/capture/DataCaptureContext", created.JavaClass);
        // Besides the key, the binding passes "xamarin-forms" as a second argument, and Java must
        // receive both.
        Assert.Equal(new object[] { "demo-key", "xamarin-forms" }, created.Arguments);
        // Filtering on the context's Java class leaves out addListener calls made on other
        // classes.
        var added = JniCallLog.Calls.Last(c => c.Member == "addListener" && c.JavaClass == created.JavaClass);
        // The recorded argument is the platform listener the wrapper made, not the app's
        // StatusListener, and it is the object Java would call.
        var javaListener = Assert.IsAssignableFrom<PlatformListener>(added.Arguments.Single());

        // Java reports a status on its context through the connector that onStatusChanged registers.
        var onStatusChanged = SdkJava.JavaCallback(typeof(PlatformListener).GetMethod(nameof(PlatformListener.OnStatusChanged)).GetCustomAttribute<RegisterAttribute>());
        var javaContext = DependencyRegistry<PlatformContext>.Get(context);
        var status = JNIEnv.StartCreateInstance("com/evsanix/datacapture/core/common/ContextStatus", "()V");
        // The JNI argument order is a zero env pointer, the Java listener as this, then the
        // context and status handles.
        onStatusChanged.DynamicInvoke(IntPtr.Zero, javaListener.Handle, javaContext.Handle, status);

        // Same rather than Equal: the wrapper must map the Java context back to the existing
        // managed context, not to a new one.
        Assert.Same(context, listener.Context);
        Assert.NotNull(listener.Status);
    }

    [Fact]
    public async Task DefaultCameraBecomesTheJavaContextsFrameSource()
    {
        var context = DataCaptureContext.ForLicenseKey("demo-key");
        var camera = Camera.GetDefaultCamera();

        // Awaiting ensures setFrameSource has been logged before the log is read.
        await context.SetFrameSourceAsync(camera);

        Assert.Contains(JniCallLog.Calls, c => c.JavaClass == "com/evsanix/datacapture/core/source/Camera" && c.Member == "getDefaultCamera");
        var set = JniCallLog.Calls.Last(c => c.Member == "setFrameSource");
        Assert.Equal("(Lcom/evsanix/datacapture/core/source/FrameSource;)V", set.Signature);
        // The argument Java got must map back through DependencyRegistry to the very camera
        // wrapper the app holds.
        Assert.Same(camera, DependencyRegistry<IFrameSource>.Get(set.Arguments.Single()));
    }

    [Fact]
    public void FeedbackOfVibrationAndSoundIsMadeInJava()
    {
        // The object is not kept; only the Java constructor calls it made are checked.
        new Feedback(Vibration.DefaultVibration, new Sound("beep.ogg"));

        var made = JniCallLog.Calls.Last(c => c.JavaClass == "com/evsanix/datacapture/core/common/feedback/Feedback");
        Assert.Equal("<init>", made.Member);
        Assert.Equal("(Lcom/evsanix/datacapture/core/common/feedback/Vibration;Lcom/evsanix/datacapture/core/common/feedback/Sound;)V", made.Signature);
        Assert.IsType<Evsanix.DataCapture.Core.Common.Feedback.Vibration>(made.Arguments[0]);
        Assert.IsType<Evsanix.DataCapture.Core.Common.Feedback.Sound>(made.Arguments[1]);
        // The Sound must be constructed in Java with the file name passed unchanged.
        Assert.Contains(JniCallLog.Calls, c => c.JavaClass == "com/evsanix/datacapture/core/common/feedback/Sound" && c.Member == "<init>" &&
                                               c.Arguments.SequenceEqual(new object[] { "beep.ogg" }));
    }
}
