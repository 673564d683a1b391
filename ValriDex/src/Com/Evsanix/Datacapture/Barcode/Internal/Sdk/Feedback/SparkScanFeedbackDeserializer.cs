/*
 * Binds a sealed Java class, marked obsolete here, that turns a JsonValue into a
 * SparkScanFeedback. Its shared instance comes from the Java static INSTANCE field, which is read
 * again and wrapped on each access to Instance. FromJson calls a Java static method directly, so
 * it needs no instance. The only constructor is internal and wraps an existing Java reference.
 */
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Spark.Feedback;
using Evsanix.DataCapture.Core.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Feedback
{
    [Register("com/evsanix/datacapture/barcode/internal/sdk/feedback/SparkScanFeedbackDeserializer", DoNotGenerateAcw = true)]
    [Obsolete("This class is obsoleted in this android platform")]
    public sealed class SparkScanFeedbackDeserializer : Java.Lang.Object
    {
        /// <summary>
        /// Lookup state for the Java class path; the static field and method lookups below depend
        /// on it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/feedback/SparkScanFeedbackDeserializer", typeof(SparkScanFeedbackDeserializer));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used to wrap Java objects, including the INSTANCE value; transfer decides who owns the
        /// reference.
        /// </summary>
        internal SparkScanFeedbackDeserializer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.feedback']/class[@name='SparkScanFeedbackDeserializer']/field[@name='INSTANCE']"
        [Register("INSTANCE")]
        public static global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Feedback.SparkScanFeedbackDeserializer Instance =>
            Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Feedback.SparkScanFeedbackDeserializer>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/evsanix/datacapture/barcode/internal/sdk/feedback/SparkScanFeedbackDeserializer;").Handle, JniHandleOwnership.TransferLocalRef);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.feedback']/class[@name='SparkScanFeedbackDeserializer']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.json.JsonValue']]"
        [Register("fromJson", "(Lcom/evsanix/datacapture/core/json/JsonValue;)Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanFeedback FromJson(global::Evsanix.DataCapture.Core.Json.JsonValue json)
        {
            // The id joins fromJson with its full JNI signature, naming both the JsonValue
            // argument and the SparkScanFeedback return type.
            const string __id = "fromJson.(Lcom/evsanix/datacapture/core/json/JsonValue;)Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // json is not marked nullable, but a null value still becomes a null Java
                // reference rather than failing at this point.
                __args[0] = new JniArgumentValue((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object)json).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Wraps the result as a SparkScanFeedback and gives the wrapper the local
                // reference.
                return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanFeedback>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps json alive until the Java call has finished using its handle.
                GC.KeepAlive(json);
            }
        }
    }
}
