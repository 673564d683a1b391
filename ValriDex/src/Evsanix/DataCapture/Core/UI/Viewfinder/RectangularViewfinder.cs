/*
 * Wraps a Java rectangular viewfinder and exposes its colours, dimming, animation, styles and
 * size. Create has three overloads that pass an optional style and line style, by handle, to Java
 * static factories, and afterwards the styles can only be read. Colours and dimming values go
 * through InvokeInt32Setter and InvokeSingleSetter, and object values go through
 * InvokeObjectGetter and InvokeObjectArguments. The size is set by one of four setters, which take
 * a SizeWithUnit, a width or height with an aspect ratio, or two floats, and SizeWithUnitAndAspect
 * reads it back. Every member is a direct JNI call; nothing is cached in managed code.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    /// <summary>
    /// A rectangle around the area where codes are scanned, with the rest of the preview dimmed; the colours are ARGB ints.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinder", DoNotGenerateAcw = true)]
    public class RectangularViewfinder : Java.Lang.Object, IViewfinder
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinder", typeof(RectangularViewfinder));

        [Register("create", "()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinder;", "")]
        public static unsafe RectangularViewfinder Create()
        {
            var __rm = _members.StaticMethods.InvokeObjectMethod("create.()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinder;", null);
            return GetObject<RectangularViewfinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("create", "(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinder;", "")]
        public static unsafe RectangularViewfinder Create(RectangularViewfinderStyle style)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null style becomes IntPtr.Zero, which reaches Java as null.
                __args[0] = new JniArgumentValue(style == null ? IntPtr.Zero : style.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinder;", __args);
                return GetObject<RectangularViewfinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(style);
            }
        }

        [Register("create", "(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinder;", "")]
        public static unsafe RectangularViewfinder Create(RectangularViewfinderStyle style, RectangularViewfinderLineStyle lineStyle)
        {
            try
            {
                // Two slots in signature order: slot 0 holds the style and slot 1 the line style.
                // Either may be null, in which case it becomes IntPtr.Zero.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(style == null ? IntPtr.Zero : style.Handle);
                __args[1] = new JniArgumentValue(lineStyle == null ? IntPtr.Zero : lineStyle.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinder;", __args);
                return GetObject<RectangularViewfinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both peers stay reachable until the call returns, so neither handle can be freed
                // while Java reads it.
                GC.KeepAlive(style);
                GC.KeepAlive(lineStyle);
            }
        }

        /// <summary>
        /// The getter and the setter each make one nonvirtual JNI call. The setter sends the int
        /// unchanged, so no range check happens on this side.
        /// </summary>
        public unsafe int Color
        {
            [Register("getColor", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getColor.()I", this, null);
            [Register("setColor", "(I)V", "")]
            set => InvokeInt32Setter("setColor.(I)V", value);
        }

        public unsafe int DisabledColor
        {
            [Register("getDisabledColor", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getDisabledColor.()I", this, null);
            [Register("setDisabledColor", "(I)V", "")]
            set => InvokeInt32Setter("setDisabledColor.(I)V", value);
        }

        /// <summary>
        /// Dimming values are floats passed unchanged through InvokeSingleSetter; managed code
        /// applies no clamp or range check.
        /// </summary>
        public unsafe float Dimming
        {
            [Register("getDimming", "()F", "")]
            get => _members.InstanceMethods.InvokeNonvirtualSingleMethod("getDimming.()F", this, null);
            [Register("setDimming", "(F)V", "")]
            set => InvokeSingleSetter("setDimming.(F)V", value);
        }

        public unsafe float DisabledDimming
        {
            [Register("getDisabledDimming", "()F", "")]
            get => _members.InstanceMethods.InvokeNonvirtualSingleMethod("getDisabledDimming.()F", this, null);
            [Register("setDisabledDimming", "(F)V", "")]
            set => InvokeSingleSetter("setDisabledDimming.(F)V", value);
        }

        /// <summary>
        /// Animation is an object property. The getter wraps the Java result and gives null for a
        /// null reference; the setter sends the value's handle, or Java null.
        /// </summary>
        public unsafe RectangularViewfinderAnimation Animation
        {
            [Register("getAnimation", "()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation;", "")]
            get => InvokeObjectGetter<RectangularViewfinderAnimation>("getAnimation.()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation;");
            [Register("setAnimation", "(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation;)V", "")]
            set => InvokeObjectArguments("setAnimation.(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation;)V", value);
        }

        /// <summary>
        /// No setter is bound for Style or LineStyle, so managed code can choose them only through
        /// the Create overloads.
        /// </summary>
        public unsafe RectangularViewfinderStyle Style
        {
            [Register("getStyle", "()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", "")]
            get => InvokeObjectGetter<RectangularViewfinderStyle>("getStyle.()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;");
        }

        public unsafe RectangularViewfinderLineStyle LineStyle
        {
            [Register("getLineStyle", "()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", "")]
            get => InvokeObjectGetter<RectangularViewfinderLineStyle>("getLineStyle.()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;");
        }

        /// <summary>
        /// Reads the current size back as one object. No setter takes this type; the setters below
        /// take other shapes.
        /// </summary>
        public unsafe SizeWithUnitAndAspect SizeWithUnitAndAspect
        {
            [Register("getSizeWithUnitAndAspect", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect;", "")]
            get => InvokeObjectGetter<SizeWithUnitAndAspect>("getSizeWithUnitAndAspect.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect;");
        }

        /// <summary>
        /// Passes the size object's handle as the only argument; a null size becomes Java null.
        /// </summary>
        [Register("setSize", "(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)V", "")]
        public void SetSize(SizeWithUnit size)
        {
            InvokeObjectArguments("setSize.(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)V", size);
        }

        /// <summary>
        /// This method mixes an object and a float, so it builds its two-slot buffer inline rather
        /// than using InvokeObjectArguments, which handles only objects.
        /// </summary>
        [Register("setWidthAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "")]
        public unsafe void SetWidthAndAspectRatio(FloatWithUnit width, float aspectRatio)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(width == null ? IntPtr.Zero : width.Handle);
                // aspectRatio is copied as a float into slot 1. For example,
                // SetWidthAndAspectRatio(w, 0.5f) sends w's handle in slot 0 and 0.5f in slot 1.
                __args[1] = new JniArgumentValue(aspectRatio);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setWidthAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", this, __args);
            }
            finally
            {
                // Only width needs to be kept alive; the float has already been copied into the
                // buffer.
                GC.KeepAlive(width);
            }
        }

        /// <summary>
        /// Uses the same two-slot layout as SetWidthAndAspectRatio, with the height object in slot
        /// 0.
        /// </summary>
        [Register("setHeightAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "")]
        public unsafe void SetHeightAndAspectRatio(FloatWithUnit height, float aspectRatio)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(height == null ? IntPtr.Zero : height.Handle);
                __args[1] = new JniArgumentValue(aspectRatio);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHeightAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(height);
            }
        }

        /// <summary>
        /// Both values are plain floats, so no handle or KeepAlive is needed. For example, (0.8f,
        /// 1.5f) sends 0.8f in slot 0 and 1.5f in slot 1, and neither is checked on this side.
        /// </summary>
        [Register("setShorterDimensionAndAspectRatio", "(FF)V", "")]
        public unsafe void SetShorterDimensionAndAspectRatio(float fraction, float aspectRatio)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(fraction);
            __args[1] = new JniArgumentValue(aspectRatio);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setShorterDimensionAndAspectRatio.(FF)V", this, __args);
        }

        /// <summary>
        /// Satisfies IViewfinder, so this viewfinder can be passed wherever one is expected, such
        /// as CombinedViewfinder.AddViewfinder.
        /// </summary>
        [Register("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
        public NativeViewfinder _viewfinderImpl()
        {
            return InvokeObjectGetter<NativeViewfinder>("_viewfinderImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;");
        }

        /// <summary>
        /// Makes a nonvirtual call with no arguments and hands the returned local reference to the
        /// wrapper; a null result gives null.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Each value's handle fills the slot with the same index. GC.KeepAlive on the array keeps
        /// every passed peer reachable until Java returns, even if the call throws.
        /// </summary>
        private unsafe void InvokeObjectArguments(string signature, params IJavaObject[] values)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[values.Length];
                for (int i = 0; i < values.Length; i++)
                    __args[i] = new JniArgumentValue(values[i] == null ? IntPtr.Zero : values[i].Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                GC.KeepAlive(values);
            }
        }

        /// <summary>
        /// Copies one int into a single stack slot for the colour setters; no object needs to be
        /// kept alive.
        /// </summary>
        private unsafe void InvokeInt32Setter(string signature, int value)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
        }

        /// <summary>
        /// Float version of InvokeInt32Setter, used by the two dimming setters.
        /// </summary>
        private unsafe void InvokeSingleSetter(string signature, float value)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
        }

        /// <summary>
        /// Returns the shared table, so base-class JNI calls on this peer use the same Java class
        /// as the members above.
        /// </summary>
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
        /// Used when the runtime wraps a Java reference, as GetObject does for Create and the
        /// getters. Whether this wrapper takes over the reference depends on transfer.
        /// </summary>
        protected RectangularViewfinder(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
