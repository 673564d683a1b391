/*
 * Exposes a Java Barcode object to C# as a read-only wrapper: each property calls the matching
 * Java getter by its JNI signature through _members and converts the result. Object, string and
 * byte-array results go through three small helpers that take ownership of the returned local
 * reference, so no JNI reference is left behind per call. Nothing is cached, so each property read
 * crosses into Java again. Instances come only from Java handles through the internal constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Common.Buffer;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Data
{
    [Register("com/evsanix/datacapture/barcode/data/Barcode", DoNotGenerateAcw = true)]
    public sealed class Barcode : Java.Lang.Object
    {
        /// <summary>
        /// Binds the Java class name to this type; all method calls, JniPeerMembers and the
        /// threshold overrides use it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/data/Barcode", typeof(Barcode));

        public Symbology Symbology
        {
            [Register("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
            get => InvokeObjectGetter<Symbology>("getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;");
        }

        public string Data
        {
            [Register("getData", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getData.()Ljava/lang/String;");
        }

        public byte[] RawData
        {
            [Register("getRawData", "()[B", "")]
            get => InvokeBytesGetter("getRawData.()[B");
        }

        public string AddOnData
        {
            [Register("getAddOnData", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getAddOnData.()Ljava/lang/String;");
        }

        public string CompositeData
        {
            [Register("getCompositeData", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getCompositeData.()Ljava/lang/String;");
        }

        public byte[] CompositeRawData
        {
            [Register("getCompositeRawData", "()[B", "")]
            get => InvokeBytesGetter("getCompositeRawData.()[B");
        }

        public unsafe IList<EncodingRange> EncodingRanges
        {
            [Register("getEncodingRanges", "()Ljava/util/List;", "")]
            get => JavaList<EncodingRange>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getEncodingRanges.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public Quadrilateral Location
        {
            [Register("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
            get => InvokeObjectGetter<Quadrilateral>("getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;");
        }

        /// <summary>
        /// Primitive results need no reference handling, so these getters call _members directly
        /// instead of using a helper.
        /// </summary>
        public unsafe bool Gs1DataCarrier
        {
            [Register("isGs1DataCarrier", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isGs1DataCarrier.()Z", this, null);
        }

        /// <summary>
        /// Java gives one of its CompositeFlag constants; it is turned into the value of the same name.
        /// </summary>
        public CompositeFlag CompositeFlag
        {
            [Register("getCompositeFlag", "()Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "")]
            get
            {
                // The checks run in order and stop at the first match. For example, a Gs1TypeB
                // constant from Java fails the first three tests, passes the fourth and returns
                // CompositeFlag.Gs1TypeB. Any constant not listed here falls through to
                // CompositeFlag.Unknown.
                var flag = InvokeObjectGetter<CompositeFlagInternal>("getCompositeFlag.()Lcom/evsanix/datacapture/barcode/data/CompositeFlag;");
                if (flag == CompositeFlagInternal.None) return CompositeFlag.None;
                if (flag == CompositeFlagInternal.Linked) return CompositeFlag.Linked;
                if (flag == CompositeFlagInternal.Gs1TypeA) return CompositeFlag.Gs1TypeA;
                if (flag == CompositeFlagInternal.Gs1TypeB) return CompositeFlag.Gs1TypeB;
                if (flag == CompositeFlagInternal.Gs1TypeC) return CompositeFlag.Gs1TypeC;
                return CompositeFlag.Unknown;
            }
        }

        public unsafe bool ColorInverted
        {
            [Register("isColorInverted", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isColorInverted.()Z", this, null);
        }

        public unsafe int SymbolCount
        {
            [Register("getSymbolCount", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getSymbolCount.()I", this, null);
        }

        public unsafe int FrameId
        {
            [Register("getFrameId", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getFrameId.()I", this, null);
        }

        /// <summary>
        /// Wraps the returned object as T and hands it the local reference, so the wrapper, not
        /// this method, releases it.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject =>
            GetObject<T>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null).Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Reads the Java string into a managed string and frees the local reference as part of the
        /// transfer.
        /// </summary>
        private unsafe string InvokeStringGetter(string signature) =>
            JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null).Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Reads the Java byte array into a managed byte[] through GetArray with byte as the
        /// element type; the cast relies on that element type.
        /// </summary>
        private unsafe byte[] InvokeBytesGetter(string signature) =>
            (byte[])JNIEnv.GetArray(_members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Both threshold overrides come from _members, so they always name the Barcode class and
        /// this managed type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Only Java handles make a Barcode; transfer says whether the wrapper takes over the
        /// reference or leaves it with the caller.
        /// </summary>
        internal Barcode(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
