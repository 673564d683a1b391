/*
 * Wraps the Java DataCaptureContext. Static factories create a context or a builder from a license
 * key and a framework name, and the instance methods forward to the Java methods of the same name.
 * Every call is looked up in the shared _members table by a "name.(args)return" JNI signature
 * string and invoked nonvirtually on this object. Void calls that take one object go through
 * InvokeObjectArgument, and getters with no arguments go through InvokeObjectGetter. The C# events
 * are built over two Java listener interfaces, each served by a lazily created implementor held in
 * a field, so that every add and remove reaches the same Java listener.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.License;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Core.Capture
{
    [Register("com/evsanix/datacapture/core/capture/DataCaptureContext", DoNotGenerateAcw = true)]
    public sealed class DataCaptureContext : Java.Lang.Object
    {
        /// <summary>
        /// Binds this type to its Java class. Each signature string below is resolved against that
        /// class, so it has to match the Java declaration character for character.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/capture/DataCaptureContext", typeof(DataCaptureContext));

        // One listener of each kind carries all the events of its kind; it is added with the first
        // handler and removed with the last.
        private DataCaptureContextListenerImplementor implementor_DataCaptureContextListener;
        /// <summary>
        /// Starts null. The two frame events pass it by ref to EventHelper, with
        /// CreateDataCaptureContextFrameListenerImplementor as the factory.
        /// </summary>
        private DataCaptureContextFrameListenerImplementor implementor_DataCaptureContextFrameListener;

        /// <summary>
        /// The key and the framework name are handed to Java as they are; the Java side checks the
        /// key and reports the outcome through the context's status.
        /// </summary>
        [Register("forLicenseKey", "(Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
        public static unsafe DataCaptureContext ForLicenseKey(string licenseKey, string frameworkName)
        {
            // NewString yields JNI local references. The finally block deletes them, so they are
            // released whether the Java call returns or throws.
            IntPtr native_licenseKey = JNIEnv.NewString(licenseKey);
            IntPtr native_frameworkName = JNIEnv.NewString(frameworkName);
            try
            {
                // The argument array sits on the stack and holds the key and then the framework
                // name, in the Java parameter order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_licenseKey);
                __args[1] = new JniArgumentValue(native_frameworkName);
                // This is a static call, so no instance is passed; the signature names the Java
                // method and its return type.
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "forLicenseKey.(Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", __args);
                // TransferLocalRef hands the returned local reference to the new wrapper, which
                // owns it from then on.
                return GetObject<DataCaptureContext>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_licenseKey);
                JNIEnv.DeleteLocalRef(native_frameworkName);
            }
        }

        /// <summary>
        /// Uses the same marshalling as ForLicenseKey, but returns a builder; options are set on it
        /// before Build creates the context.
        /// </summary>
        [Register("builder", "(Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
        public static unsafe DataCaptureContextBuilder Builder(string licenseKey, string frameworkName)
        {
            IntPtr native_licenseKey = JNIEnv.NewString(licenseKey);
            IntPtr native_frameworkName = JNIEnv.NewString(frameworkName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_licenseKey);
                __args[1] = new JniArgumentValue(native_frameworkName);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "builder.(Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", __args);
                return GetObject<DataCaptureContextBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_licenseKey);
                JNIEnv.DeleteLocalRef(native_frameworkName);
            }
        }

        /// <summary>
        /// Runs the Java call off the caller's thread, as the binding's async wrappers do; null
        /// detaches the current frame source.
        /// </summary>
        public Task SetFrameSourceAsync(IFrameSource frameSource)
        {
            // The lambda holds frameSource, so InvokeObjectArgument keeps it alive during the
            // call. Exceptions from the Java call come out through the returned Task, not at this
            // call.
            return Task.Run(() => InvokeObjectArgument("setFrameSource.(Lcom/evsanix/datacapture/core/source/FrameSource;)V", frameSource));
        }

        public IFrameSource FrameSource
        {
            // Each read asks Java for the current source and wraps the local reference it returns,
            // so no value is cached on the managed side.
            [Register("getFrameSource", "()Lcom/evsanix/datacapture/core/source/FrameSource;", "")]
            get => InvokeObjectGetter<IFrameSource>("getFrameSource.()Lcom/evsanix/datacapture/core/source/FrameSource;");
        }

        public LicenseInfo LicenseInfo
        {
            // Like FrameSource, this is read from Java afresh on every access.
            [Register("getLicenseInfo", "()Lcom/evsanix/datacapture/core/license/LicenseInfo;", "")]
            get => InvokeObjectGetter<LicenseInfo>("getLicenseInfo.()Lcom/evsanix/datacapture/core/license/LicenseInfo;");
        }

        [Register("addListener", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;)V", "")]
        public void AddListener(IDataCaptureContextListener listener)
        {
            // The listener goes to Java by its handle. The context events call this with their
            // shared implementor, and it can also be called directly with any listener.
            InvokeObjectArgument("addListener.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;)V", listener);
        }

        [Register("removeListener", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;)V", "")]
        public void RemoveListener(IDataCaptureContextListener listener)
        {
            InvokeObjectArgument("removeListener.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;)V", listener);
        }

        [Register("addFrameListener", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;)V", "")]
        public void AddFrameListener(IDataCaptureContextFrameListener listener)
        {
            // The frame events register their own implementor here, apart from the context
            // listener.
            InvokeObjectArgument("addFrameListener.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;)V", listener);
        }

        [Register("removeFrameListener", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;)V", "")]
        public void RemoveFrameListener(IDataCaptureContextFrameListener listener)
        {
            InvokeObjectArgument("removeFrameListener.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;)V", listener);
        }

        [Register("addMode", "(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", "")]
        public void AddMode(IDataCaptureMode mode)
        {
            InvokeObjectArgument("addMode.(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", mode);
        }

        [Register("removeMode", "(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", "")]
        public void RemoveMode(IDataCaptureMode mode)
        {
            InvokeObjectArgument("removeMode.(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", mode);
        }

        [Register("removeAllModes", "()V", "")]
        public unsafe void RemoveAllModes()
        {
            // The method takes no parameters, so a null argument pointer is passed.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("removeAllModes.()V", this, null);
        }

        [Register("release", "()V", "")]
        public unsafe void Release()
        {
            // Calls the Java release on this context. The managed wrapper is not disposed here.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("release.()V", this, null);
        }

        [Register("applySettings", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)V", "")]
        public void ApplySettings(DataCaptureContextSettings settings)
        {
            // A null settings object reaches Java as null through InvokeObjectArgument.
            InvokeObjectArgument("applySettings.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)V", settings);
        }

        public event EventHandler<FrameSourceChangedEventArgs> FrameSourceChanged
        {
            // The add accessor passes four things: the implementor field by ref, the factory that
            // makes the implementor, AddListener to register it with Java, and a lambda that
            // attaches this handler to the matching delegate field.
            add => EventHelper.AddEventHandler<IDataCaptureContextListener, DataCaptureContextListenerImplementor>(
                ref implementor_DataCaptureContextListener,
                CreateDataCaptureContextListenerImplementor,
                AddListener,
                handler => handler.OnFrameSourceChangedHandler += value);
            // The remove accessor passes IsEmpty, so the helper can tell when no context handler
            // is left, and RemoveListener to unregister the implementor.
            remove => EventHelper.RemoveEventHandler<IDataCaptureContextListener, DataCaptureContextListenerImplementor>(
                ref implementor_DataCaptureContextListener,
                DataCaptureContextListenerImplementor.IsEmpty,
                RemoveListener,
                handler => handler.OnFrameSourceChangedHandler -= value);
        }

        public event EventHandler<ModeChangedEventArgs> ModeAdded
        {
            // ModeAdded and ModeRemoved share one args type, so a handler attached to both can
            // tell them apart only by the event it came through.
            add => EventHelper.AddEventHandler<IDataCaptureContextListener, DataCaptureContextListenerImplementor>(
                ref implementor_DataCaptureContextListener,
                CreateDataCaptureContextListenerImplementor,
                AddListener,
                handler => handler.OnModeAddedHandler += value);
            remove => EventHelper.RemoveEventHandler<IDataCaptureContextListener, DataCaptureContextListenerImplementor>(
                ref implementor_DataCaptureContextListener,
                DataCaptureContextListenerImplementor.IsEmpty,
                RemoveListener,
                handler => handler.OnModeAddedHandler -= value);
        }

        public event EventHandler<ModeChangedEventArgs> ModeRemoved
        {
            add => EventHelper.AddEventHandler<IDataCaptureContextListener, DataCaptureContextListenerImplementor>(
                ref implementor_DataCaptureContextListener,
                CreateDataCaptureContextListenerImplementor,
                AddListener,
                handler => handler.OnModeRemovedHandler += value);
            remove => EventHelper.RemoveEventHandler<IDataCaptureContextListener, DataCaptureContextListenerImplementor>(
                ref implementor_DataCaptureContextListener,
                DataCaptureContextListenerImplementor.IsEmpty,
                RemoveListener,
                handler => handler.OnModeRemovedHandler -= value);
        }

        public event EventHandler<StatusChangedEventArgs> StatusChanged
        {
            // Status changes arrive on the same implementor as the other three context events.
            add => EventHelper.AddEventHandler<IDataCaptureContextListener, DataCaptureContextListenerImplementor>(
                ref implementor_DataCaptureContextListener,
                CreateDataCaptureContextListenerImplementor,
                AddListener,
                handler => handler.OnStatusChangedHandler += value);
            remove => EventHelper.RemoveEventHandler<IDataCaptureContextListener, DataCaptureContextListenerImplementor>(
                ref implementor_DataCaptureContextListener,
                DataCaptureContextListenerImplementor.IsEmpty,
                RemoveListener,
                handler => handler.OnStatusChangedHandler -= value);
        }

        public event EventHandler<FrameProcessingEventArgs> FrameProcessingStarted
        {
            // The frame events use the separate frame implementor and AddFrameListener. Attaching
            // one of them does not register the context listener.
            add => EventHelper.AddEventHandler<IDataCaptureContextFrameListener, DataCaptureContextFrameListenerImplementor>(
                ref implementor_DataCaptureContextFrameListener,
                CreateDataCaptureContextFrameListenerImplementor,
                AddFrameListener,
                handler => handler.OnFrameProcessingStartedHandler += value);
            remove => EventHelper.RemoveEventHandler<IDataCaptureContextFrameListener, DataCaptureContextFrameListenerImplementor>(
                ref implementor_DataCaptureContextFrameListener,
                DataCaptureContextFrameListenerImplementor.IsEmpty,
                RemoveFrameListener,
                handler => handler.OnFrameProcessingStartedHandler -= value);
        }

        public event EventHandler<FrameProcessingEventArgs> FrameProcessingFinished
        {
            add => EventHelper.AddEventHandler<IDataCaptureContextFrameListener, DataCaptureContextFrameListenerImplementor>(
                ref implementor_DataCaptureContextFrameListener,
                CreateDataCaptureContextFrameListenerImplementor,
                AddFrameListener,
                handler => handler.OnFrameProcessingFinishedHandler += value);
            // IsEmpty here checks only the two frame handler fields.
            remove => EventHelper.RemoveEventHandler<IDataCaptureContextFrameListener, DataCaptureContextFrameListenerImplementor>(
                ref implementor_DataCaptureContextFrameListener,
                DataCaptureContextFrameListenerImplementor.IsEmpty,
                RemoveFrameListener,
                handler => handler.OnFrameProcessingFinishedHandler -= value);
        }

        private DataCaptureContextListenerImplementor CreateDataCaptureContextListenerImplementor()
        {
            // The context becomes the sender of every event that this implementor raises.
            return new DataCaptureContextListenerImplementor(this);
        }

        private DataCaptureContextFrameListenerImplementor CreateDataCaptureContextFrameListenerImplementor()
        {
            return new DataCaptureContextFrameListenerImplementor(this);
        }

        private unsafe void InvokeObjectArgument(string signature, IJavaObject value)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null value is sent as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                // Keeps the wrapper reachable until the JNI call has returned, since only its raw
                // handle was passed.
                GC.KeepAlive(value);
            }
        }

        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            // None of the getters takes a parameter, so the argument pointer is null.
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            // The new wrapper takes ownership of the returned local reference.
            return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Runs when a Java context reference is wrapped, as in ForLicenseKey or Build.
        /// </summary>
        internal DataCaptureContext(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
