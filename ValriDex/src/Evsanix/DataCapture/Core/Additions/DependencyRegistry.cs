/*
 * Keeps a process-wide map from an implementation object to its abstraction, with a separate
 * static dictionary for each TAbstraction type, so code holding one side of a pair can find the
 * other. Add inserts or overwrites under a lock on the dictionary. TryGet looks a key up without
 * throwing, and Get wraps TryGet and throws KeyNotFoundException when no non-null entry exists.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.Additions
{
    public sealed class DependencyRegistry<TAbstraction> where TAbstraction : class
    {
        private static IDictionary<object, TAbstraction> registry = new Dictionary<object, TAbstraction>();

        /// <summary>
        /// Replaces the backing dictionary; later calls lock on and use the new instance.
        /// </summary>
        internal static IDictionary<object, TAbstraction> RegistryImplementation
        {
            set
            {
                registry = value;
            }
        }

        public static void Add(object impl, TAbstraction abstraction)
        {
            lock (registry)
            {
                // Both null checks run before the map changes, so a null key or value throws and
                // leaves the map as it was; an existing key has its value overwritten rather than
                // Add failing on the duplicate.
                if (registry.ContainsKey(ArgumentValidation.RequireNotNull(impl)))
                {
                    registry[impl] = ArgumentValidation.RequireNotNull(abstraction);
                }
                else
                {
                    registry.Add(impl, ArgumentValidation.RequireNotNull(abstraction));
                }
            }
        }

        public static TAbstraction Get(object impl)
        {
            TAbstraction result;
            // A null value found in the map is treated the same as a missing key.
            if (TryGet(ArgumentValidation.RequireNotNull(impl), out result) && result != null)
            {
                return result;
            }
            throw new KeyNotFoundException();
        }

        public static bool TryGet(object impl, out TAbstraction abstraction)
        {
            // A null key returns false before the lock is taken and is never passed to the
            // dictionary.
            if (impl == null)
            {
                abstraction = default(TAbstraction);
                return false;
            }
            lock (registry)
            {
                return registry.TryGetValue(impl, out abstraction);
            }
        }

        public static void Clear()
        {
            lock (registry)
            {
                registry.Clear();
            }
        }
    }
}
