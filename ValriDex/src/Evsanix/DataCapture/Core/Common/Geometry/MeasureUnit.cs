/*
 * Exposes the three values of the Java enum MeasureUnit, used as the unit of FloatWithUnit. Each
 * property reads the static Java field of that name through GetConstant.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
    [Register("com/evsanix/datacapture/core/common/geometry/MeasureUnit", DoNotGenerateAcw = true)]
    public sealed class MeasureUnit : Java.Lang.Enum
    {
        /// <summary>
        /// Member table keyed by the JNI class name; used by GetConstant and the overrides.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/geometry/MeasureUnit", typeof(MeasureUnit));

        /// <summary>
        /// The string given to GetConstant selects the field that is read; DIP reads the field DIP
        /// with the MeasureUnit type signature.
        /// </summary>
        [Register("DIP")]
        public static MeasureUnit Dip => GetConstant("DIP");

        [Register("FRACTION")]
        public static MeasureUnit Fraction => GetConstant("FRACTION");

        [Register("PIXEL")]
        public static MeasureUnit Pixel => GetConstant("PIXEL");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static MeasureUnit GetConstant(string field) =>
            GetObject<MeasureUnit>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Java class handle from the member table, handed to the base class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a MeasureUnit reference that Java returns, such as from FloatWithUnit.Unit.
        /// </summary>
        internal MeasureUnit(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
