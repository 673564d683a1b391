/*
 * Backs the public SymbologyDescription with a platform SymbologyDescription, obtained from a
 * unified Symbology, from an identifier string, or by wrapping an existing native object. Every
 * property reads through to that platform object, converting symbology and symbol-count ranges
 * with FromNative. All enumerates the platform's descriptions and wraps each one twice, first in
 * this class and then in the public type, so callers only see public objects.
 */
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Data.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
namespace Evsanix.DataCapture.Barcode.Data.Unified.Implementation
{
    internal class SymbologyDescriptionImplementation : SymbologyDescriptionAbstract
    {
        internal Evsanix.DataCapture.Barcode.Data.SymbologyDescription PlatformImpl { get; private set; }
        
        /// <summary>
        /// Private, so within this class it is used by All to wrap descriptions the platform
        /// already produced.
        /// </summary>
        private SymbologyDescriptionImplementation(Evsanix.DataCapture.Barcode.Data.SymbologyDescription nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public SymbologyDescriptionImplementation(Symbology symbology)
        {
            // The unified symbology is converted with ToNative before the platform creates its
            // description.
            PlatformImpl = Evsanix.DataCapture.Barcode.Data.SymbologyDescription.Create(symbology.ToNative());
        }

        public SymbologyDescriptionImplementation(string identifier)
        {
            PlatformImpl = Evsanix.DataCapture.Barcode.Data.SymbologyDescription.ForIdentifier(identifier);
        }

        public override string Identifier => PlatformImpl.Identifier;

        public override string ReadableName => PlatformImpl.ReadableName;
        
        public override bool IsAvailable => PlatformImpl.Available;

        public override bool IsColorInvertible => PlatformImpl.ColorInvertible;
        
        public override Range ActiveSymbolCountRange => PlatformImpl.ActiveSymbolCountRange.FromNative();
        
        public override Range DefaultSymbolCountRange => PlatformImpl.DefaultSymbolCountRange.FromNative();
        
        public override ICollection<string> SupportedExtensions => PlatformImpl.SupportedExtensions;

        public override Symbology Symbology => PlatformImpl.Symbology.FromNative();

        /// <summary>
        /// Returns a new list on each call, so adding or removing entries leaves the platform's set
        /// untouched.
        /// </summary>
        public static ICollection<SymbologyDescription> All()
        {
            return Evsanix.DataCapture.Barcode.Data.SymbologyDescription.All().Select(item =>
                new SymbologyDescription(new SymbologyDescriptionImplementation(item))).ToList();
        }
    }
}
