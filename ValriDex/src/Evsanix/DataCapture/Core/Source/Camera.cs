/*
 * Wraps a Java camera so managed code can look one up, read and change its frame-source and torch
 * state, apply settings and receive its callbacks as .NET events. Every call goes through the
 * static _members table, keyed by Java method name and JNI signature. Three private helpers cover
 * the repeated shapes: a static lookup with one object argument, an instance call with one object
 * argument, and an instance getter returning an object. The async methods only move a blocking
 * Java call onto the thread pool, and events are bridged by implementor objects held in two
 * fields.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.Source
{
    [Register("com/evsanix/datacapture/core/source/Camera", DoNotGenerateAcw = true)]
    public sealed class Camera : Java.Lang.Object, IFrameSource
    {
        /// <summary>
        /// Resolved once per type; each call here looks its method up by a key such as
        /// getPosition.()Lcom/evsanix/datacapture/core/source/CameraPosition;.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/source/Camera", typeof(Camera));

        // The frame and state events share one frame source listener, the torch event has its own;
        // each is added with the first handler and removed with the last.
        private FrameSourceListenerImplementor implementor_FrameSourceListener;
        /// <summary>
        /// Starts null; only the TorchStateChanged accessors pass it by ref.
        /// </summary>
        private TorchListenerImplementor implementor_TorchListener;

        /// <summary>
        /// Null when the device has no camera to give.
        /// </summary>
        [Register("getDefaultCamera", "()Lcom/evsanix/datacapture/core/source/Camera;", "")]
        public static unsafe Camera GetDefaultCamera()
        {
            // A static call with no arguments; the returned local reference is handed to GetObject
            // with TransferLocalRef.
            var __rm = _members.StaticMethods.InvokeObjectMethod("getDefaultCamera.()Lcom/evsanix/datacapture/core/source/Camera;", null);
            return GetObject<Camera>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("getDefaultCamera", "(Lcom/evsanix/datacapture/core/source/CameraSettings;)Lcom/evsanix/datacapture/core/source/Camera;", "")]
        public static Camera GetDefaultCamera(CameraSettings settings)
        {
            // It shares its Java name with the parameterless overload, so only the signature
            // string picks this one, with settings as its single argument.
            return InvokeStaticCameraGetter("getDefaultCamera.(Lcom/evsanix/datacapture/core/source/CameraSettings;)Lcom/evsanix/datacapture/core/source/Camera;", settings);
        }

        [Register("getCamera", "(Lcom/evsanix/datacapture/core/source/CameraPosition;)Lcom/evsanix/datacapture/core/source/Camera;", "")]
        public static Camera GetCamera(CameraPosition position)
        {
            // A null position is sent to Java as a null reference.
            return InvokeStaticCameraGetter("getCamera.(Lcom/evsanix/datacapture/core/source/CameraPosition;)Lcom/evsanix/datacapture/core/source/Camera;", position);
        }

        /// <summary>
        /// Both state getters make a new JNI call on each read, so two reads can differ if Java
        /// changed state in between.
        /// </summary>
        public FrameSourceState DesiredState
        {
            [Register("getDesiredState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "")]
            get => InvokeObjectGetter<FrameSourceState>("getDesiredState.()Lcom/evsanix/datacapture/core/source/FrameSourceState;");
        }

        public FrameSourceState CurrentState
        {
            [Register("getCurrentState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "")]
            get => InvokeObjectGetter<FrameSourceState>("getCurrentState.()Lcom/evsanix/datacapture/core/source/FrameSourceState;");
        }

        public CameraPosition Position
        {
            [Register("getPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "")]
            get => InvokeObjectGetter<CameraPosition>("getPosition.()Lcom/evsanix/datacapture/core/source/CameraPosition;");
        }

        /// <summary>
        /// A direct boolean call, so no wrapper object is created, unlike the object getters.
        /// </summary>
        public unsafe bool TorchAvailable
        {
            [Register("isTorchAvailable", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isTorchAvailable.()Z", this, null);
        }

        public TorchState DesiredTorchState
        {
            [Register("getDesiredTorchState", "()Lcom/evsanix/datacapture/core/source/TorchState;", "")]
            get => InvokeObjectGetter<TorchState>("getDesiredTorchState.()Lcom/evsanix/datacapture/core/source/TorchState;");
            // A null value is passed to Java as a null reference; what Java does with it is not
            // checked here.
            [Register("setDesiredTorchState", "(Lcom/evsanix/datacapture/core/source/TorchState;)V", "")]
            set => InvokeObjectArgument("setDesiredTorchState.(Lcom/evsanix/datacapture/core/source/TorchState;)V", value);
        }

        /// <summary>
        /// Public, so callers can attach their own listener; the frame and state events register
        /// their shared implementor through this same method.
        /// </summary>
        [Register("addListener", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", "")]
        public void AddListener(IFrameSourceListener listener)
        {
            InvokeObjectArgument("addListener.(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", listener);
        }

        [Register("removeListener", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", "")]
        public void RemoveListener(IFrameSourceListener listener)
        {
            InvokeObjectArgument("removeListener.(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", listener);
        }

        [Register("addTorchListener", "(Lcom/evsanix/datacapture/core/source/TorchListener;)V", "")]
        public void AddTorchListener(ITorchListener listener)
        {
            InvokeObjectArgument("addTorchListener.(Lcom/evsanix/datacapture/core/source/TorchListener;)V", listener);
        }

        [Register("removeTorchListener", "(Lcom/evsanix/datacapture/core/source/TorchListener;)V", "")]
        public void RemoveTorchListener(ITorchListener listener)
        {
            InvokeObjectArgument("removeTorchListener.(Lcom/evsanix/datacapture/core/source/TorchListener;)V", listener);
        }

        /// <summary>
        /// Runs the Java call off the caller's thread, as the binding's async wrappers do.
        /// </summary>
        public Task ApplySettingsAsync(CameraSettings settings)
        {
            // With Task.Run, a Java exception from applySettings lands in the returned Task and
            // surfaces when it is awaited, not at this call.
            return Task.Run(() => InvokeObjectArgument("applySettings.(Lcom/evsanix/datacapture/core/source/CameraSettings;)V", settings));
        }

        /// <summary>
        /// The result is Java's answer whether the switch could be started; the state itself
        /// changes later and is reported through StateChanged.
        /// </summary>
        public Task<bool> SwitchToDesiredStateAsync(FrameSourceState state)
        {
            // Goes through the private SwitchToDesiredState, so the JNI argument setup also runs
            // on the pool thread.
            return Task.Run(() => SwitchToDesiredState(state));
        }

        /// <summary>
        /// FrameOutput and StateChanged pass the same field, factory and add and remove calls, so
        /// their handlers sit on one FrameSourceListenerImplementor and Java sees one listener for
        /// both.
        /// </summary>
        public event EventHandler<FrameOutputEventArgs> FrameOutput
        {
            add => EventHelper.AddEventHandler<IFrameSourceListener, FrameSourceListenerImplementor>(
                ref implementor_FrameSourceListener,
                CreateFrameSourceListenerImplementor,
                AddListener,
                handler => handler.OnFrameOutputHandler += value);
            remove => EventHelper.RemoveEventHandler<IFrameSourceListener, FrameSourceListenerImplementor>(
                ref implementor_FrameSourceListener,
                FrameSourceListenerImplementor.IsEmpty,
                RemoveListener,
                handler => handler.OnFrameOutputHandler -= value);
        }

        public event EventHandler<FrameSourceStateChangedEventArgs> StateChanged
        {
            add => EventHelper.AddEventHandler<IFrameSourceListener, FrameSourceListenerImplementor>(
                ref implementor_FrameSourceListener,
                CreateFrameSourceListenerImplementor,
                AddListener,
                handler => handler.OnStateChangedHandler += value);
            remove => EventHelper.RemoveEventHandler<IFrameSourceListener, FrameSourceListenerImplementor>(
                ref implementor_FrameSourceListener,
                FrameSourceListenerImplementor.IsEmpty,
                RemoveListener,
                handler => handler.OnStateChangedHandler -= value);
        }

        /// <summary>
        /// Kept apart from the frame source listener because Java takes this listener through
        /// addTorchListener and removeTorchListener.
        /// </summary>
        public event EventHandler<TorchEventArgs> TorchStateChanged
        {
            add => EventHelper.AddEventHandler<ITorchListener, TorchListenerImplementor>(
                ref implementor_TorchListener,
                CreateTorchListenerImplementor,
                AddTorchListener,
                handler => handler.OnTorchStateChangedHandler += value);
            remove => EventHelper.RemoveEventHandler<ITorchListener, TorchListenerImplementor>(
                ref implementor_TorchListener,
                TorchListenerImplementor.IsEmpty,
                RemoveTorchListener,
                handler => handler.OnTorchStateChangedHandler -= value);
        }

        /// <summary>
        /// Only ever passed as the factory argument in the event accessors; the implementor
        /// receives this camera.
        /// </summary>
        private FrameSourceListenerImplementor CreateFrameSourceListenerImplementor()
        {
            return new FrameSourceListenerImplementor(this);
        }

        private TorchListenerImplementor CreateTorchListenerImplementor()
        {
            return new TorchListenerImplementor(this);
        }

        /// <summary>
        /// Returns Java's boolean as it comes; a null state goes over as a null reference, and
        /// KeepAlive holds the state wrapper until the call has returned.
        /// </summary>
        [Register("switchToDesiredState", "(Lcom/evsanix/datacapture/core/source/FrameSourceState;)Z", "")]
        private unsafe bool SwitchToDesiredState(FrameSourceState state)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(state == null ? IntPtr.Zero : state.Handle);
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(
                    "switchToDesiredState.(Lcom/evsanix/datacapture/core/source/FrameSourceState;)Z", this, __args);
            }
            finally
            {
                GC.KeepAlive(state);
            }
        }

        /// <summary>
        /// Shared by the two static lookups that take one object argument; KeepAlive keeps value,
        /// and so its handle, valid until the JNI call is done.
        /// </summary>
        private static unsafe Camera InvokeStaticCameraGetter(string signature, IJavaObject value)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(signature, __args);
                return GetObject<Camera>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Used by the torch setter, the four listener methods and applySettings; the
        /// stack-allocated argument array lives only for this call.
        /// </summary>
        private unsafe void InvokeObjectArgument(string signature, IJavaObject value)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Each call crosses JNI and wraps the result; with TransferLocalRef, GetObject takes over
        /// the local reference.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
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
        /// Used when a Java camera handle is wrapped, as in GetDefaultCamera and GetCamera;
        /// transfer says whether this peer takes over that reference.
        /// </summary>
        internal Camera(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
