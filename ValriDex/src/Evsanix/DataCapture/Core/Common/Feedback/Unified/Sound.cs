/*
 * Public sound handle that delegates to a SoundAbstract built by SoundFactory, either from a
 * resource or as the shared default. DefaultSound first checks SoundFactory.IsSupported and throws
 * when sound is unsupported.
 */
using System;
using System.Threading;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified
{
    public class Sound
    {
        private readonly SoundAbstract implementation;

        /// <summary>
        /// Built on the first supported read. With PublicationOnly, racing threads may each create
        /// one, but all of them get the first one published.
        /// </summary>
        private static readonly Lazy<Sound> defaultSound =
            new Lazy<Sound>(() => new Sound(), LazyThreadSafetyMode.PublicationOnly);

        public static bool IsSupported => SoundFactory.IsSupported;

        public static Sound DefaultSound
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                return defaultSound.Value;
            }
        }

        /// <summary>
        /// A sound played from the given resource.
        /// </summary>
        public Sound(string resource)
        {
            implementation = SoundFactory.Create(this, resource);
        }

        internal Sound()
        {
            implementation = SoundFactory.Create(this);
        }

        internal Sound(SoundAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        /// <summary>
        /// Throws instead of returning null if SoundFactory gave no implementation.
        /// </summary>
        internal SoundAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
