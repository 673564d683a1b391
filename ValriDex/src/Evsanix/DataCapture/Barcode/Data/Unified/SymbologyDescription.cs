/*
 * Public description of a symbology that delegates every property to a
 * SymbologyDescriptionAbstract. Implementations either come from the static Factory, which can be
 * replaced internally, or are handed in directly by the internal constructor that wraps existing
 * platform descriptions. The public entry points (the Symbology constructor, ForIdentifier and
 * All) first check IsSupported and throw the NotImplementedInReferenceAssembly exception when the
 * factory reports no support. The internal constructors skip that check.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Data.Unified
{
    public class SymbologyDescription
    {
        private readonly SymbologyDescriptionAbstract implementation;

        internal static SymbologyDescriptionFactory Factory { get; set; } = new SymbologyDescriptionFactory();
        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Unlike the other constructors, this one keeps whatever the factory returns, including
        /// null. ForIdentifier relies on that to detect unknown identifiers.
        /// </summary>
        internal SymbologyDescription(string identifier)
        {
            implementation = Factory.Create(identifier);
        }

        internal SymbologyDescription(SymbologyDescriptionAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        public SymbologyDescription(Symbology symbology)
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            implementation = Factory.Create(symbology);
        }

        public static SymbologyDescription ForIdentifier(string identifier)
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            var symbology = new SymbologyDescription(ArgumentValidation.RequireNotNull(identifier, nameof(identifier)));
            // An identifier with no implementation yields null rather than an object whose every
            // property access would throw through Current.
            return symbology.implementation == null ? null : symbology;
        }
        
        public static ICollection<SymbologyDescription> All()
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            return Factory.All();
        }

        public string Identifier => Current.Identifier;

        public string ReadableName => Current.ReadableName;
        
        public bool Available => Current.IsAvailable;

        public bool ColorInvertible => Current.IsColorInvertible;
        
        public Range ActiveSymbolCountRange => Current.ActiveSymbolCountRange;
        
        public Range DefaultSymbolCountRange => Current.DefaultSymbolCountRange;
        
        public ICollection<string> SupportedExtensions => Current.SupportedExtensions;

        public Symbology Symbology => Current.Symbology;

        internal SymbologyDescriptionAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
