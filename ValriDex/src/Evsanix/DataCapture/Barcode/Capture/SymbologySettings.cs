/*
 * Wraps the Java settings object for a single symbology, giving managed access to whether it is
 * enabled, whether color-inverted codes are decoded, its checksums, its extensions and the symbol
 * counts it accepts. Every member makes a non-virtual call through _members. Java strings and sets
 * built for a call are released in finally blocks, and the collection and flag properties convert
 * between Java and managed types on each access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Additions;
using Evsanix.DataCapture.Barcode.Data;

namespace Evsanix.DataCapture.Barcode.Capture
{
    [Register("com/evsanix/datacapture/barcode/capture/SymbologySettings", DoNotGenerateAcw = true)]
    public sealed class SymbologySettings : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/capture/SymbologySettings", typeof(SymbologySettings));

        /// <summary>
        /// Read-only here, because no setter is bound.
        /// </summary>
        public unsafe Symbology Symbology
        {
            [Register("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
            get => GetObject<Symbology>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The getter and setter are separate Java methods, isEnabled and setEnabled, bound to one
        /// property.
        /// </summary>
        public unsafe bool Enabled
        {
            [Register("isEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isEnabled.()Z", this, null);
            [Register("setEnabled", "(Z)V", "")]
            set
            {
                // One stack slot holds the bool and is valid only during this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnabled.(Z)V", this, __args);
            }
        }

        public unsafe bool ColorInvertedEnabled
        {
            [Register("isColorInvertedEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isColorInvertedEnabled.()Z", this, null);
            [Register("setColorInvertedEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setColorInvertedEnabled.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Java holds the checksums as an EnumSet of its constants; each read converts it to flags.
        /// </summary>
        public unsafe Checksum Checksums
        {
            // GetChecksum turns the returned EnumSet into the managed Checksum value, while
            // GetObject owns the returned local reference.
            [Register("getChecksums", "()Ljava/util/EnumSet;", "")]
            get => GetObject<Java.Util.EnumSet>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getChecksums.()Ljava/util/EnumSet;", this, null).Handle, JniHandleOwnership.TransferLocalRef).GetChecksum();
            [Register("setChecksums", "(Ljava/util/EnumSet;)V", "")]
            set
            {
                // The setter works the other way, building an EnumSet from the flags with
                // GetEnumSet and passing its handle.
                var set = value.GetEnumSet();
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(set.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setChecksums.(Ljava/util/EnumSet;)V", this, __args);
            }
        }

        /// <summary>
        /// A read-only property; extensions are changed through SetExtensionEnabled.
        /// </summary>
        public unsafe ICollection<string> EnabledExtensions
        {
            [Register("getEnabledExtensions", "()Ljava/util/Set;", "")]
            get => JavaSet<string>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getEnabledExtensions.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Java holds the counts as a Set of boxed Short values; reads and writes convert each one.
        /// </summary>
        public unsafe ICollection<short> ActiveSymbolCounts
        {
            // Each boxed Short is cast to short and ToList builds a new managed list, so adding to
            // or removing from the returned collection does not reach Java; to change the counts,
            // assign a whole collection through the setter.
            [Register("getActiveSymbolCounts", "()Ljava/util/Set;", "")]
            get => JavaSet<Java.Lang.Short>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getActiveSymbolCounts.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef)
                .Select(count => (short)count).ToList();
            [Register("setActiveSymbolCounts", "(Ljava/util/Set;)V", "")]
            set
            {
                // Each short is boxed with Short.ValueOf and the list becomes a local Java set
                // handle; for example {8, 10} becomes a Java Set holding Short 8 and Short 10. A
                // null value fails in Select before any JNI call is made.
                IntPtr native_value = JavaSet<Java.Lang.Short>.ToLocalJniHandle(value.Select(Java.Lang.Short.ValueOf).ToList());
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setActiveSymbolCounts.(Ljava/util/Set;)V", this, __args);
                }
                finally
                {
                    // Runs even if the Java call throws, so the local reference to the temporary
                    // set is always deleted.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [Register("setExtensionEnabled", "(Ljava/lang/String;Z)V", "")]
        public unsafe void SetExtensionEnabled(string extension, bool enabled)
        {
            // The managed string is copied into a new Java string for this call and deleted
            // afterwards.
            IntPtr native_extension = JNIEnv.NewString(extension);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_extension);
                // Arguments follow the order of the Java signature: the string first, then the
                // boolean.
                __args[1] = new JniArgumentValue(enabled);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setExtensionEnabled.(Ljava/lang/String;Z)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_extension);
            }
        }

        [Register("isExtensionEnabled", "(Ljava/lang/String;)Z", "")]
        public unsafe bool IsExtensionEnabled(string extension)
        {
            IntPtr native_extension = JNIEnv.NewString(extension);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_extension);
                // The result is computed before the finally block frees the string, so the cleanup
                // does not affect the returned value.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isExtensionEnabled.(Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_extension);
            }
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
        /// Wraps an existing Java handle, and transfer decides whether this object takes over the
        /// reference.
        /// </summary>
        internal SymbologySettings(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
