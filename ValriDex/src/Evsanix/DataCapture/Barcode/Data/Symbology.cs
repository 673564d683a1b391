/*
 * Makes the Java enum of barcode symbologies usable from C#. Each static property reads the Java
 * enum constant whose name matches its Register attribute and wraps the returned local reference
 * as a Symbology, which then owns that reference. The member table, keyed by the Java class name,
 * serves every field read and also supplies the class handle and managed type that the three
 * overrides give the binding runtime. Values are never built in C#; the runtime makes them from
 * Java handles through the internal constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data
{
    [Register("com/evsanix/datacapture/barcode/data/Symbology", DoNotGenerateAcw = true)]
    public sealed class Symbology : Java.Lang.Enum
    {
        /// <summary>
        /// Built once per process; the class name here must match the Register attribute, because
        /// every field lookup and the class handle resolve through this table.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/data/Symbology", typeof(Symbology));

        /// <summary>
        /// The Register name and the string passed to GetConstant must be the same Java field name;
        /// for example "EAN13_UPCA" becomes the lookup key
        /// "EAN13_UPCA.Lcom/evsanix/datacapture/barcode/data/Symbology;".
        /// </summary>
        [Register("EAN13_UPCA")]
        public static Symbology Ean13Upca => GetConstant("EAN13_UPCA");

        [Register("UPCE")]
        public static Symbology Upce => GetConstant("UPCE");

        [Register("EAN8")]
        public static Symbology Ean8 => GetConstant("EAN8");

        [Register("CODE39")]
        public static Symbology Code39 => GetConstant("CODE39");

        [Register("CODE93")]
        public static Symbology Code93 => GetConstant("CODE93");

        [Register("CODE128")]
        public static Symbology Code128 => GetConstant("CODE128");

        [Register("CODE11")]
        public static Symbology Code11 => GetConstant("CODE11");

        [Register("CODE25")]
        public static Symbology Code25 => GetConstant("CODE25");

        [Register("CODABAR")]
        public static Symbology Codabar => GetConstant("CODABAR");

        [Register("INTERLEAVED_TWO_OF_FIVE")]
        public static Symbology InterleavedTwoOfFive => GetConstant("INTERLEAVED_TWO_OF_FIVE");

        [Register("MSI_PLESSEY")]
        public static Symbology MsiPlessey => GetConstant("MSI_PLESSEY");

        [Register("QR")]
        public static Symbology Qr => GetConstant("QR");

        [Register("DATA_MATRIX")]
        public static Symbology DataMatrix => GetConstant("DATA_MATRIX");

        [Register("AZTEC")]
        public static Symbology Aztec => GetConstant("AZTEC");

        [Register("MAXI_CODE")]
        public static Symbology MaxiCode => GetConstant("MAXI_CODE");

        [Register("DOT_CODE")]
        public static Symbology DotCode => GetConstant("DOT_CODE");

        [Register("KIX")]
        public static Symbology Kix => GetConstant("KIX");

        [Register("RM4SCC")]
        public static Symbology Rm4scc => GetConstant("RM4SCC");

        [Register("GS1_DATABAR")]
        public static Symbology Gs1Databar => GetConstant("GS1_DATABAR");

        [Register("GS1_DATABAR_EXPANDED")]
        public static Symbology Gs1DatabarExpanded => GetConstant("GS1_DATABAR_EXPANDED");

        [Register("GS1_DATABAR_LIMITED")]
        public static Symbology Gs1DatabarLimited => GetConstant("GS1_DATABAR_LIMITED");

        [Register("PDF417")]
        public static Symbology Pdf417 => GetConstant("PDF417");

        [Register("MICRO_PDF417")]
        public static Symbology MicroPdf417 => GetConstant("MICRO_PDF417");

        [Register("MICRO_QR")]
        public static Symbology MicroQr => GetConstant("MICRO_QR");

        [Register("CODE32")]
        public static Symbology Code32 => GetConstant("CODE32");

        [Register("LAPA4SC")]
        public static Symbology Lapa4sc => GetConstant("LAPA4SC");

        [Register("IATA_TWO_OF_FIVE")]
        public static Symbology IataTwoOfFive => GetConstant("IATA_TWO_OF_FIVE");

        [Register("MATRIX_TWO_OF_FIVE")]
        public static Symbology MatrixTwoOfFive => GetConstant("MATRIX_TWO_OF_FIVE");

        [Register("USPS_INTELLIGENT_MAIL")]
        public static Symbology UspsIntelligentMail => GetConstant("USPS_INTELLIGENT_MAIL");

        [Register("ARUCO")]
        public static Symbology ArUco => GetConstant("ARUCO");

        [Register("UPU_4STATE")]
        public static Symbology Upu4State => GetConstant("UPU_4STATE");

        [Register("AUSTRALIAN_POST")]
        public static Symbology AustralianPost => GetConstant("AUSTRALIAN_POST");

        /// <summary>
        /// The last constant follows the same pattern; a new constant needs both the Register name
        /// and an identical GetConstant argument.
        /// </summary>
        [Register("FRENCH_POST")]
        public static Symbology FrenchPost => GetConstant("FRENCH_POST");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static Symbology GetConstant(string field) =>
            GetObject<Symbology>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Hands the runtime the same table the property reads use, so cached field IDs are shared.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Both the class handle and the managed type come from the one table, so they stay in step
        /// with the Register name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// GetObject calls this when it wraps a returned reference; transfer says whether the new
        /// wrapper takes over the JNI reference.
        /// </summary>
        internal Symbology(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
