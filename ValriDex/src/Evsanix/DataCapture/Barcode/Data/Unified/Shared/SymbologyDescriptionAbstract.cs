/*
 * Declares the read-only description of one symbology: its identifier and readable name, whether
 * it is available and colour-invertible, its active and default symbol count ranges, its supported
 * extensions, and the Symbology it describes. A subclass supplies every value.
 */
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Data.Unified.Shared
{
    /// <summary>
    /// Contract behind SymbologyDescription; the facade forwards every member to it.
    /// </summary>
    internal abstract class SymbologyDescriptionAbstract
    {
        public abstract string Identifier { get; }
        public abstract string ReadableName { get; }
        public abstract bool IsAvailable { get; }
        public abstract bool IsColorInvertible { get; }
        public abstract Range ActiveSymbolCountRange { get; }
        public abstract Range DefaultSymbolCountRange { get; }
        public abstract ICollection<string> SupportedExtensions { get; }
        public abstract Symbology Symbology { get; }
    }
}
