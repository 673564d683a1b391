/*
 * Builds symbology descriptions through two static creator delegates, one keyed by an identifier
 * string and one by a Symbology; both return a new SymbologyDescriptionImplementation. All hands
 * the full list straight to that class.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Data.Unified.Shared
{
    internal class SymbologyDescriptionFactory
    {
        private static readonly Func<string, SymbologyDescriptionAbstract> creatorForIdentifier =
            (identifier) => new SymbologyDescriptionImplementation(identifier);
        private static readonly Func<Symbology, SymbologyDescriptionAbstract> creatorForSymbology =
            (symbology) => new SymbologyDescriptionImplementation(symbology);

        /// <summary>
        /// Both delegates are readonly and set by their initialisers, so in this class this is
        /// always true.
        /// </summary>
        public virtual bool IsSupported => creatorForIdentifier != null && creatorForSymbology != null;

        public virtual SymbologyDescriptionAbstract Create(string identifier)
        {
            // The null-conditional call returns null instead of throwing when a creator is unset.
            return creatorForIdentifier?.Invoke(identifier);
        }

        public virtual SymbologyDescriptionAbstract Create(Symbology symbology)
        {
            return creatorForSymbology?.Invoke(symbology);
        }

        public virtual ICollection<SymbologyDescription> All()
        {
            return SymbologyDescriptionImplementation.All();
        }
    }
}
