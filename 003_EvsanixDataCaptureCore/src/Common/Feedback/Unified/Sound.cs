using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified
{
    public class Sound
    {
        private readonly SoundAbstract implementation;

        public static bool IsSupported => SoundFactory.IsSupported;

        /// <summary>
        /// A sound played from the given resource.
        /// </summary>
        public Sound(string resource)
        {
            implementation = SoundFactory.Create(this, resource);
        }

        internal Sound(SoundAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        internal SoundAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
