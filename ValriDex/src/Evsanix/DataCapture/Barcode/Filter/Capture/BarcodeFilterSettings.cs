/*
 * Wraps a Java BarcodeFilterSettings object so managed code can read and write its filter options
 * through JNI. Each property and method looks up a Java method by the name-and-signature string in
 * its __id constant and calls it on the Java instance through the shared _members cache. It then
 * converts the result or argument between JNI references and .NET values. No setting is held on
 * the managed side, so every get or set crosses into Java. Instances come from Create() or from
 * the runtime wrapping an existing Java reference through the internal constructor.
 * ExcludedSymbolCounts exposes plain shorts over ExcludedSymbolCountsInternal, which works with
 * Java.Lang.Short boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay;

namespace Evsanix.DataCapture.Barcode.Filter.Capture {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']"
    /// <summary>
    ///     <para>Settings controlling the filtering behavior. You can configure barcode symbologies, excluded codes, and a way to exclude ambiguous barcodes.</para>
    /// </summary>
    /// <include file="../Generated/BarcodeFilterSettings.xml" path="//member[@name='T:Evsanix.DataCapture.Barcode.Filter.Capture.BarcodeFilterSettings']/docs/*" />
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings", DoNotGenerateAcw = true)]
    public sealed class BarcodeFilterSettings : global::Java.Lang.Object
    {
        /// <summary>
        /// Caches the JNI class and method IDs for the Java class named here, keyed by the __id
        /// strings below. Being static, one lookup table serves every instance, and
        /// typeof(BarcodeFilterSettings) ties the cache to this managed type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings", typeof(BarcodeFilterSettings));

        /// <summary>
        /// Raw JNI handle of the Java class, resolved through _members; 'new' hides the base member
        /// of the same name so this type reports its own class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this wrapper is
        /// bound to, as the Java.Lang.Object base expects from each binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object it already holds. javaReference is the JNI
        /// handle, and transfer says whether this wrapper takes over that reference or leaves it
        /// with the caller. Because the constructor is internal, outside code obtains instances
        /// through Create().
        /// </summary>
        internal BarcodeFilterSettings (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='getExcludeEan13' and count(parameter)=0]"
        public unsafe bool ExcludeEan13
        {
            [global::Android.Runtime.Register("getExcludeEan13", "()Z", "")]
            get
            {
                const string __id = "getExcludeEan13.()Z";
                try
                {
                    // Virtual call into the Java getter; null means no arguments, and the JNI
                    // boolean comes back as a .NET bool.
                    bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
            [global::Android.Runtime.Register("setExcludeEan13", "(Z)V", "")]
            set
            {
                const string __id = "setExcludeEan13.(Z)V";
                try
                {
                    // One-slot argument array on the stack, so the setter makes no heap
                    // allocation; the unsafe modifier on the property permits the pointer.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='getExcludeUpca' and count(parameter)=0]"
        public unsafe bool ExcludeUpca
        {
            [global::Android.Runtime.Register("getExcludeUpca", "()Z", "")]
            get
            {
                const string __id = "getExcludeUpca.()Z";
                try
                {
                    // Same pattern as ExcludeEan13: getter and setter forward straight to the Java
                    // methods named in __id, with nothing cached in .NET.
                    bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
            [global::Android.Runtime.Register("setExcludeUpca", "(Z)V", "")]
            set
            {
                const string __id = "setExcludeUpca.(Z)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='getExcludedCodesRegex' and count(parameter)=0]"
        public unsafe string ExcludedCodesRegex
        {
            [global::Android.Runtime.Register("getExcludedCodesRegex", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getExcludedCodesRegex.()Ljava/lang/String;";
                try
                {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                    // TransferLocalRef lets the conversion release the returned local reference
                    // once the .NET string is built, so repeated reads do not fill the JNI local
                    // reference table.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            [global::Android.Runtime.Register("setExcludedCodesRegex", "(Ljava/lang/String;)V", "")]
            set
            {
                // The Java string is created before the try, so the finally below only deletes a
                // reference that was actually made.
                IntPtr native_value = JNIEnv.NewString(value);
                const string __id = "setExcludedCodesRegex.(Ljava/lang/String;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Runs in finally so the local reference is freed even when the Java setter
                    // throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Java-facing form of the symbol count map, matching Map&lt;Symbology,
        /// Collection&lt;Short&gt;&gt;: each value is a collection of boxed Java.Lang.Short
        /// objects. It is internal because ExcludedSymbolCounts exposes the same data with plain
        /// short values.
        /// </summary>
        internal unsafe global::System.Collections.Generic.IDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::System.Collections.Generic.ICollection<global::Java.Lang.Short>> ExcludedSymbolCountsInternal
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='getExcludedSymbolCounts' and count(parameter)=0]"
            [global::Android.Runtime.Register("getExcludedSymbolCounts", "()Ljava/util/Map;", "")]
            get
            {
                const string __id = "getExcludedSymbolCounts.()Ljava/util/Map;";
                try
                {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                    // Wraps the returned java.util.Map as an IDictionary, taking over the local
                    // reference.
                    return JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::System.Collections.Generic.ICollection<global::Java.Lang.Short>>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='setExcludedSymbolCounts' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;com.evsanix.datacapture.barcode.data.Symbology, java.util.Collection&lt;java.lang.Short&gt;&gt;']]"
            [global::Android.Runtime.Register("setExcludedSymbolCounts", "(Ljava/util/Map;)V", "")]
            set
            {
                // Produces a local JNI reference to a java.util.Map for the managed dictionary; it
                // is deleted in the finally block.
                IntPtr native_value = JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::System.Collections.Generic.ICollection<global::Java.Lang.Short>>.ToLocalJniHandle(value);
                const string __id = "setExcludedSymbolCounts.(Ljava/util/Map;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                    // KeepAlive holds the managed dictionary reachable until the Java call
                    // returns, so the garbage collector cannot finalize it while native_value is
                    // still in use.
                    GC.KeepAlive(value);
                }
            }
        }
        public global::System.Collections.Generic.IDictionary<Symbology, global::System.Collections.Generic.ICollection<short>> ExcludedSymbolCounts
        {
            get
            {
                // Builds a new Dictionary on each read, casting every Java.Lang.Short in a value
                // collection to short and gathering them into a List<short>. For example, a
                // symbology mapped in Java to Shorts 8 and 13 comes back with a List<short>
                // holding 8 and 13. The result is a detached snapshot: adding to it or to its
                // lists changes nothing in Java, so assign the whole dictionary back through the
                // setter.
                return ExcludedSymbolCountsInternal.ToDictionary(i => i.Key, i => (ICollection<short>)i.Value.Select((c) => (short)c).ToList());
            }
            set
            {
                // Reverse of the getter: each short is boxed with Java.Lang.Short.ValueOf into a
                // JavaList, because the internal property needs Java objects. A null value throws
                // NullReferenceException from the foreach before anything reaches Java.
                var converted = new Dictionary<Symbology, ICollection<Java.Lang.Short>>();
                foreach(var item in value)
                {
                    converted.Add(item.Key, new Android.Runtime.JavaList<Java.Lang.Short>(item.Value.Select(Java.Lang.Short.ValueOf)));
                }
                // A single assignment, so Java receives the complete map in one call rather than
                // entry by entry.
                ExcludedSymbolCountsInternal = converted;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='getExcludedSymbologies' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.ICollection<Symbology> ExcludedSymbologies
        {
            [global::Android.Runtime.Register("getExcludedSymbologies", "()Ljava/util/Set;", "")]
            get
            {
                const string __id = "getExcludedSymbologies.()Ljava/util/Set;";
                try
                {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                    // Wraps the returned java.util.Set as an ICollection<Symbology>, taking over
                    // the local reference.
                    return JavaSet<global::Evsanix.DataCapture.Barcode.Data.Symbology>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='setExcludedSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.evsanix.datacapture.barcode.data.Symbology&gt;']]"
            [global::Android.Runtime.Register("setExcludedSymbologies", "(Ljava/util/Set;)V", "")]
            set
            {
                // Same conversion, KeepAlive and cleanup as the ExcludedSymbolCountsInternal
                // setter, but for a java.util.Set of symbologies.
                IntPtr native_value = JavaSet<global::Evsanix.DataCapture.Barcode.Data.Symbology>.ToLocalJniHandle(value);
                const string __id = "setExcludedSymbologies.(Ljava/util/Set;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                    GC.KeepAlive(value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='_impl' and count(parameter)=0]"
        [global::Android.Runtime.Register("_impl", "()Lcom/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings;", "")]
        public unsafe global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings _impl()
        {
            const string __id = "_impl.()Lcom/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings;";
            try
            {
                // Wraps the NativeBarcodeFilterSettings object returned by the Java _impl method.
                // The trailing ! only silences the nullable warning and performs no null check.
                JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='create' and count(parameter)=0]"
        [global::Android.Runtime.Register("create", "()Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Filter.Capture.BarcodeFilterSettings Create()
        {
            const string __id = "create.()Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;";
            try
            {
                // StaticMethods calls Java's create on the class rather than on an instance, so no
                // managed object is needed first; the new wrapper takes over the returned local
                // reference.
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.BarcodeFilterSettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
            }
        }
    }
}
